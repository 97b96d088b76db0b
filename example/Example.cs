/*
 * Main plays the engine's part by hand for several game scripts and prints what each one leaves
 * behind. It scrolls a water material with ScrollUV over three half-second frames and prints the
 * offsets of three texture names. It registers two projector shadows on one material with
 * ShadowManager before each of two frames, then prints the vertices and triangles of the mesh
 * found as ShadowMesh_shadow. It then round-trips data through PackDataHolder,
 * TextAssetsHolder.Serial/DeSerial and XmlFormatter, and prints results from StringBuilderEx,
 * UIPanelData, PkgSetting and PathAdaptor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

// Does the engine's part: creates the GameObjects, adds the scripts, runs frames, and prints what the scripts produced.
public class Example {
    public static void Main() {
        GameObject quad = new GameObject("Water");
        Material water = new Material { name = "water" };
        // The stub's material setter stores `water` itself rather than a copy, so any offset a
        // script writes through this renderer can be read back from `water` at the print below.
        quad.AddComponent<MeshRenderer>().material = water;
        quad.AddComponent<ScrollUV>().MainTex_ScrollSpeed_X = 0.2f;
        // RunFrame adds the step before it calls Update, so the scripts see Time.time as 0.5, 1.0
        // and 1.5, and the print shows 1.5.
        for (int frame = 0; frame < 3; ++frame) {
            Engine.RunFrame(0.5f);
        }
        Console.WriteLine("time " + Time.time);
        // In the stub, a texture name that no script has set reads back as a zero offset, so the
        // three names can be compared directly.
        foreach (string texture in new[] { "_MainTex", "_Tex2", "_Cutout" }) {
            Console.WriteLine("ScrollUV " + texture + " offset " + XmlFormatter.Write(water.GetTextureOffset(texture)));
        }

        Material shadowMaterial = new Material { name = "shadow" };
        ProjectorShadow first = CreateShadow("Hero", shadowMaterial, 0f);
        ProjectorShadow second = CreateShadow("Pet", shadowMaterial, 3f);
        for (int frame = 0; frame < 2; ++frame) {
            ShadowManager.Manager().RegisterGeometry(first, shadowMaterial, ShadowManager.ShadowType.PlayerShadow);
            ShadowManager.Manager().RegisterGeometry(second, shadowMaterial, ShadowManager.ShadowType.PlayerShadow);
            Engine.RunFrame(0.5f);
        }
        // Find skips inactive and absent objects and returns null, so this line throws unless the
        // frames made an active object with this name that has a MeshFilter.
        Mesh mesh = GameObject.Find("ShadowMesh_shadow").GetComponent<MeshFilter>().mesh;
        List<string> vertices = new List<string>();
        foreach (Vector3 vertex in mesh.vertices) {
            vertices.Add("(" + XmlFormatter.Write(vertex) + ")");
        }
        Console.WriteLine("ShadowMesh_shadow vertices " + string.Join(" ", vertices));
        Console.WriteLine("ShadowMesh_shadow triangles " + string.Join(",", mesh.triangles));

        Console.WriteLine("PkgSetting.GetPath(" + PkgSetting.NameLangEN + ") " + PkgSetting.GetPath(PkgSetting.NameLangEN));

        PackDataHolder pack = ScriptableObject.CreateInstance<PackDataHolder>();
        pack.nameList = new List<string>();
        pack.SetObject("water", water);
        pack.SetObject("shadow", mesh);
        Console.WriteLine("PackDataHolder.GetObjectByName(shadow) " + pack.GetObjectByName("shadow").name);

        TextAssetsHolder texts = new TextAssetsHolder { mName = "lang_en" };
        texts.mTextList.Add(new TextAssetsHolder.TextBlock { name = "hello", text = "Hello" });
        texts.mTextList.Add(new TextAssetsHolder.TextBlock { name = "bye", text = "再见" });
        TextFileHolder file = ScriptableObject.CreateInstance<TextFileHolder>();
        // The second block holds non-ASCII text, so the DeSerial print shows whether Serial keeps
        // such characters.
        file.bin = TextAssetsHolder.Serial(texts);
        Console.WriteLine("TextAssetsHolder.Serial " + file.bin);
        TextAssetsHolder read = TextAssetsHolder.DeSerial(file.bin);
        Console.WriteLine("TextAssetsHolder.DeSerial " + read.mName + ": " + read.mTextList[0].name + "=" + read.mTextList[0].text + ", " + read.mTextList[1].name + "=" + read.mTextList[1].text);

        string written = XmlFormatter.Write(new Vector3(1.5f, -2f, 3.25f));
        // Read returns object, so the cast unboxes it. The values 1.5, -2 and 3.25 are exact in
        // binary floating point, so a correct round trip prints them unchanged.
        Vector3 back = (Vector3)XmlFormatter.Read(written, typeof(Vector3));
        Console.WriteLine("XmlFormatter.Write " + written + ", Read x=" + back.x + " y=" + back.y + " z=" + back.z);

        StringBuilderEx builder = new StringBuilderEx();
        builder.Append("level ");
        builder.Append(42);
        builder.Insert(0, "Hero ");
        Console.WriteLine("StringBuilderEx " + builder.ToString());

        UIPanelData panels = new UIPanelData();
        panels.mPanelDatas[PkgSetting.NameUILogin] = new UIResourceData { mName = PkgSetting.NameUILogin, mPanelData = new ResourceData() };
        Console.WriteLine("UIPanelData.GetData(" + PkgSetting.NameUILogin + ") " + panels.GetData(PkgSetting.NameUILogin).mName);

        Console.WriteLine("PathAdaptor.GetPersistentDataPath() " + PathAdaptor.GetPersistentDataPath());
    }

    /// <summary>
    /// AddComponent runs Awake before the fields below are set, so Awake sees only defaults. For
    /// x=3 the quad lies on the y=0 plane with corners (3,0,0), (4,0,0), (4,0,1) and (3,0,1), its
    /// normal points up, and its UV rect covers the lower-left quarter.
    /// </summary>
    private static ProjectorShadow CreateShadow(string name, Material material, float x) {
        ProjectorShadow shadow = new GameObject(name).AddComponent<ProjectorShadow>();
        shadow.mShadowMaterial = material;
        shadow.QuadPoint = new[] { new Vector3(x, 0f, 0f), new Vector3(x + 1f, 0f, 0f), new Vector3(x + 1f, 0f, 1f), new Vector3(x, 0f, 1f) };
        shadow.mUVs = new Rect(0f, 0f, 0.5f, 0.5f);
        shadow.Normal = new Vector3(0f, 1f, 0f);
        return shadow;
    }
}
