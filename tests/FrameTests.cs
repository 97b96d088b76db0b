/*
 * Tests for two per-frame behaviours: ScrollUV moving texture offsets with elapsed time, and
 * ShadowManager merging the projector shadows registered for one shadow type into a single mesh.
 * Shadows are made by the Shadow helper, handed to the manager by Register, and checked after
 * Engine.RunFrame through MeshOf. The tests cover batching order, UV and normal layout, keeping
 * types apart, removal, the per-frame reset, clearing, and hiding.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// ScrollUV and the shadows run on the engine's frame; Time and ShadowManager are one per process, so they share this class.
// Each shadow test uses a shadow type of its own, whose mesh is named after a material of that type's name.
public class FrameTests {
    [Fact]
    public void ScrollUVOffsetsAreTimeTimesSpeeds() {
        Material material = new Material();
        GameObject go = new GameObject("scroll");
        go.AddComponent<MeshRenderer>().material = material;
        go.AddComponent<ScrollUV>().MainTex_ScrollSpeed_X = 2f;
        Engine.RunFrame(0.25f);
        Engine.RunFrame(0.5f);

        // Time.time is read after the frames instead of being taken as 0.75, because Time is
        // shared by the process and other tests advance it too.
        float t = Time.time;
        // Only the X speed of _MainTex is set, so the other expected rates (0.5 here, 0.3 for the
        // second and cutout textures) are what ScrollUV starts with.
        Assert.Equal(new Vector2(t * 2f, t * 0.5f), material.GetTextureOffset("_MainTex"));
        Assert.Equal(new Vector2(0f, t * 0.3f), material.GetTextureOffset("_Tex2"));
        Assert.Equal(new Vector2(0f, t * 0.3f), material.GetTextureOffset("_Cutout"));
    }

    [Fact]
    public void ShadowsOfOneTypeAreBatchedIntoOneMesh() {
        ShadowManager.ShadowType type = ShadowManager.ShadowType.PlayerShadow;
        ProjectorShadow a = Shadow(type, 0f), b = Shadow(type, 5f);
        // Rect(x 0.5, y 0.25, w 0.5, h 0.75) should give corners (0.5,0.25), (1,0.25), (1,1),
        // (0.5,1): xMin/yMin, xMax/yMin, xMax/yMax, xMin/yMax, in QuadPoint order.
        b.mUVs = new Rect(0.5f, 0.25f, 0.5f, 0.75f);
        b.Normal = new Vector3(0f, 0f, 1f);
        Register(type, a, b);
        Engine.RunFrame(0.1f);

        Mesh mesh = MeshOf(type);
        // Quads are appended in registration order, so a's four corners come first and b's follow
        // at indices 4 to 7.
        Assert.Equal(a.QuadPoint.Concat(b.QuadPoint), mesh.vertices.Take(8));
        Assert.Equal(new[] {
            new Vector2(0f, 0f), new Vector2(1f, 0f), new Vector2(1f, 1f), new Vector2(0f, 1f),
            new Vector2(0.5f, 0.25f), new Vector2(1f, 0.25f), new Vector2(1f, 1f), new Vector2(0.5f, 1f),
        }, mesh.uv.Take(8));
        Assert.Equal(Enumerable.Repeat(a.Normal, 4).Concat(Enumerable.Repeat(b.Normal, 4)), mesh.normals.Take(8));
        // Each quad becomes two triangles, 0-1-2 and 2-3-0, with the second quad's indices offset
        // by four, so two shadows give exactly twelve indices.
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0, 4, 5, 6, 6, 7, 4 }, mesh.triangles);
    }

    [Fact]
    public void EachShadowTypeGetsAMeshOfItsOwn() {
        ProjectorShadow npc = Shadow(ShadowManager.ShadowType.NPCSelectShadow, 1f);
        ProjectorShadow monster = Shadow(ShadowManager.ShadowType.MonsterSelectShadow, 2f);
        Register(ShadowManager.ShadowType.NPCSelectShadow, npc);
        Register(ShadowManager.ShadowType.MonsterSelectShadow, monster);
        Engine.RunFrame(0.1f);

        // Each type's mesh holds only its own shadow, so both meshes start with their shadow's
        // quad at index 0.
        Assert.Equal(npc.QuadPoint, MeshOf(ShadowManager.ShadowType.NPCSelectShadow).vertices.Take(4));
        Assert.Equal(monster.QuadPoint, MeshOf(ShadowManager.ShadowType.MonsterSelectShadow).vertices.Take(4));
    }

    [Fact]
    public void RemovedLastFrameAndClearedShadowsLeaveTheMesh() {
        ShadowManager.ShadowType type = ShadowManager.ShadowType.OthersShadow;
        ProjectorShadow a = Shadow(type, 0f), b = Shadow(type, 5f), c = Shadow(type, 9f);
        Register(type, a, b);
        // a is removed before the frame runs, so b moves up to vertex 0 and leaves no gap.
        GameObject.Find("ShadowMesh_" + type).GetComponent<ShadowMesh>().RemoveShadow(a);
        Engine.RunFrame(0.1f);
        Assert.Equal(b.QuadPoint, MeshOf(type).vertices.Take(4));
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0 }, MeshOf(type).triangles);

        // b was registered only before the previous frame; after this frame the mesh holds c
        // alone, so registrations last a single frame.
        Register(type, c);
        Engine.RunFrame(0.1f);
        Assert.Equal(c.QuadPoint, MeshOf(type).vertices.Take(4));
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0 }, MeshOf(type).triangles);

        // Clearing the type leaves a mesh with no vertices after the next frame.
        ShadowManager.Manager().ClearGeometry(type);
        Engine.RunFrame(0.1f);
        Assert.Equal(0, MeshOf(type).vertexCount);
    }

    [Fact]
    public void HiddenShadowsAreNotRegistered() {
        ShadowManager.ShadowType type = ShadowManager.ShadowType.SPCSelectShadow;
        ProjectorShadow hidden = Shadow(type, 0f), shown = Shadow(type, 5f);
        ShadowManager.Manager();
        ShadowManager.ShowShadow(false);
        // Showing is restored in finally, because the flag is static and a failed assertion would
        // otherwise leave shadows hidden for every later test.
        try {
            Register(type, hidden);
        }
        finally {
            ShadowManager.ShowShadow(true);
        }
        Register(type, shown);
        Engine.RunFrame(0.1f);

        // The shadow registered while hidden was dropped, so only the one registered afterwards is
        // in the mesh.
        Assert.Equal(shown.QuadPoint, MeshOf(type).vertices.Take(4));
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0 }, MeshOf(type).triangles);
    }

    /// <summary>
    /// Builds a unit quad at height 0 from x to x+1 along X and 0 to 1 along Z, with full UVs and
    /// an upward normal; for x 5 the corners are (5,0,0), (6,0,0), (6,0,1), (5,0,1).
    /// </summary>
    private static ProjectorShadow Shadow(ShadowManager.ShadowType type, float x) {
        ProjectorShadow shadow = new GameObject("shadow").AddComponent<ProjectorShadow>();
        shadow.mShadowMaterial = new Material { name = type.ToString() };
        shadow.QuadPoint = new[] { new Vector3(x, 0f, 0f), new Vector3(x + 1f, 0f, 0f), new Vector3(x + 1f, 0f, 1f), new Vector3(x, 0f, 1f) };
        shadow.mUVs = new Rect(0f, 0f, 1f, 1f);
        shadow.Normal = new Vector3(0f, 1f, 0f);
        return shadow;
    }

    private static void Register(ShadowManager.ShadowType type, params ProjectorShadow[] shadows) {
        foreach (ProjectorShadow shadow in shadows) {
            ShadowManager.Manager().RegisterGeometry(shadow, shadow.mShadowMaterial, type);
        }
    }

    /// <summary>
    /// Finds the batch object by name, for example "ShadowMesh_OthersShadow", and reads its mesh.
    /// </summary>
    private static Mesh MeshOf(ShadowManager.ShadowType type) {
        return GameObject.Find("ShadowMesh_" + type).GetComponent<MeshFilter>().mesh;
    }
}
