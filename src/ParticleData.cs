/*
 * Holds particle resource entries keyed by name and looks them up.
 */
using System.Collections.Generic;

public class ParticleResourceData
{
    public string mName = string.Empty;
    public string mParticlePrefab = string.Empty;
    public List<string> mParticleResources = new List<string>();
}
    
// 粒子名字定义
public class ParticleData
{
    public Dictionary<string, ParticleResourceData> mEffectDatas = new Dictionary<string, ParticleResourceData>();

    /// <summary>
    /// Unknown names give null rather than throwing, so callers must check the result.
    /// </summary>
    public ParticleResourceData GetData(string name)
    {
        if (mEffectDatas.ContainsKey(name))
        {
            return mEffectDatas[name];
        }
        return null;
    }

    public void Clear()
    {
        mEffectDatas.Clear();
    }
}
