/*
 * Scrolls three texture slots of this object's material every frame, setting each slot's offset to
 * elapsed game time multiplied by that slot's X and Y speed.
 */
using UnityEngine;

[System.Serializable]
public partial class ScrollUV : MonoBehaviour
{
	public float MainTex_ScrollSpeed_X, MainTex_ScrollSpeed_Y;
	public float Tex2_ScrollSpeed_X, Tex2_ScrollSpeed_Y;
	public float Mask_ScrollSpeed_X, Mask_ScrollSpeed_Y;

	/// <summary>
	/// By default only the Y speeds are nonzero, so the textures scroll vertically.
	/// </summary>
	public ScrollUV()
	{
		MainTex_ScrollSpeed_Y = 0.5f;
		Tex2_ScrollSpeed_Y = 0.3f;
		Mask_ScrollSpeed_Y = 0.3f;
		
	}

	public virtual void  Update ()
	{		
		// Offsets come from total time rather than being accumulated, so changing a speed at
		// runtime makes the offset jump; for example, at 4 seconds a Y speed of 0.5 gives an
		// offset of 2.0.
		float offsetTilingX = Time.time  * MainTex_ScrollSpeed_X;
		float  offsetTilingY = Time.time  * MainTex_ScrollSpeed_Y;
	
		float offsetTilingX2 = Time.time  * Tex2_ScrollSpeed_X;
		float  offsetTilingY2 = Time.time  * Tex2_ScrollSpeed_Y;
	
		float offsetTilingX3 = Time.time  * Mask_ScrollSpeed_X;
		float  offsetTilingY3 = Time.time  * Mask_ScrollSpeed_Y;
	
		renderer.material.SetTextureOffset ("_MainTex", new Vector2(offsetTilingX, offsetTilingY));
		renderer.material.SetTextureOffset ("_Tex2", new Vector2(offsetTilingX2, offsetTilingY2));
		// The "_Cutout" texture is driven by the Mask speeds.
		renderer.material.SetTextureOffset ("_Cutout", new Vector2(offsetTilingX3, offsetTilingY3));
	}

    public virtual void Main()
    {
    }

}
