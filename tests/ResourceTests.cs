/*
 * Tests for resource lookups: PackDataHolder storing objects by name and index within a fixed
 * capacity, PkgSetting turning aliases into package paths, and the panel, icon and particle tables
 * returning entries by name. They also check that PathAdaptor gives the application's persistent
 * data folder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ResourceTests {
    [Fact]
    public void PackDataHolderFindsObjectsByNameAndIndex() {
        PackDataHolder holder = Holder(3);
        Assert.Equal("o1", holder.GetObjectByName("n1").name);
        Assert.Equal("o2", holder.GetObjectByIndex(2).name);
    }

    [Fact]
    public void PackDataHolderRefusesAndMisses() {
        // A holder created without a name list refuses every object, which is why the Holder
        // helper sets one first.
        Assert.False(ScriptableObject.CreateInstance<PackDataHolder>().SetObject("n", new Material()));

        // Twenty objects fit, with indices 0 to 19; the twenty-first SetObject is refused, and
        // index 20 or an unknown name gives null.
        PackDataHolder holder = Holder(20);
        Assert.Equal("o19", holder.GetObjectByName("n19").name);
        Assert.False(holder.SetObject("n20", new Material()));
        Assert.Null(holder.GetObjectByName("unknown"));
        Assert.Null(holder.GetObjectByIndex(20));

        // Clear empties the holder, after which a new object is accepted again and lands at index
        // 0.
        holder.Clear();
        Assert.Null(holder.GetObjectByName("n0"));
        Assert.True(holder.SetObject("again", new Material { name = "fresh" }));
        Assert.Equal("fresh", holder.GetObjectByIndex(0).name);
    }

    [Fact]
    public void PkgSettingMapsAliasesToPaths() {
        Assert.Equal("Data/game/config.assetbundle", PkgSetting.GetPath(PkgSetting.NameGameData));
        Assert.Equal("Data/GUI/PLo_Login.asset", PkgSetting.GetPath(PkgSetting.NameUILogin));
        Assert.Equal("Data/GUI/Icon/loading3.asset", PkgSetting.GetPath(PkgSetting.LoaingAtlasName1));
        // New aliases can be added at run time and then resolve like the built-in ones.
        PkgSetting.RegisterPath("test_alias", "Data/test.ab");
        Assert.Equal("Data/test.ab", PkgSetting.GetPath("test_alias"));

        Assert.Null(PkgSetting.GetPath("unknown_alias"));
        // Registering an alias that already exists throws instead of replacing its path.
        Assert.Throws<ArgumentException>(() => PkgSetting.RegisterPath(PkgSetting.NameLangEN, "other"));
    }

    [Fact]
    public void LookupsFindTheDataStoredUnderAName() {
        UIResourceData panel = new UIResourceData(), preload = new UIResourceData(), icon = new UIResourceData();
        UIPanelData panels = new UIPanelData();
        // PMo_Money is stored in both tables, and GetData returns the panel entry, so panel data
        // is looked up before preload data.
        panels.mPanelDatas["PMo_Money"] = panel;
        panels.mPreloadDatas["PMo_Money"] = new UIResourceData();
        panels.mPreloadDatas["PTi_Tips"] = preload;
        Assert.Same(panel, panels.GetData("PMo_Money"));
        // An alias found only among the preload data still resolves, here PTi_Tips.
        Assert.Same(preload, panels.GetData("PTi_Tips"));
        // Clear empties both tables, so neither name resolves afterwards.
        panels.Clear();
        Assert.Null(panels.GetData("PMo_Money"));
        Assert.Null(panels.GetData("PTi_Tips"));

        UIIconData icons = new UIIconData();
        icons.mIconDatas["item_1"] = icon;
        Assert.True(icons.Contains("item_1"));
        Assert.Same(icon, icons.GetData("item_1"));
        // An empty name gives null rather than throwing.
        Assert.Null(icons.GetData(""));

        ParticleResourceData effect = new ParticleResourceData();
        ParticleData particles = new ParticleData();
        particles.mEffectDatas["fire"] = effect;
        Assert.Same(effect, particles.GetData("fire"));
        Assert.Null(particles.GetData("smoke"));
    }

    [Fact]
    public void PersistentDataPathIsTheApplicationsFolder() {
        Assert.Equal(Application.persistentDataPath, PathAdaptor.GetPersistentDataPath());
    }

    /// <summary>
    /// Fills a holder with names n0, n1 and so on and materials o0, o1 and so on, so that name n1
    /// should reach object o1 and index 2 should reach o2.
    /// </summary>
    private static PackDataHolder Holder(int count) {
        PackDataHolder holder = ScriptableObject.CreateInstance<PackDataHolder>();
        holder.nameList = new List<string>();
        for (int i = 0; i < count; ++i) {
            Assert.True(holder.SetObject("n" + i, new Material { name = "o" + i }));
        }
        return holder;
    }
}
