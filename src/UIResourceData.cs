/*
 * A record holding a name, a main resource and two lists of dependent resources.
 */
using System.Collections.Generic;

public class UIResourceData {
    public string mName;
    public ResourceData mPanelData;
    public List<ResourceData> mDependence = new List<ResourceData>();
    public List<ResourceData> mDependencePrefabs = new List<ResourceData>();
}
