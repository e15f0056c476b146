#region

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// Reuses instances of the UI prefabs under Resources/Prefabs/UI. Destroy deactivates an instance
/// and takes it off its parent (so a parent's childCount counts only live rows); Create hands it
/// out again. Instances die with their scene and are then no longer handed out.
/// </summary>
public class PoolManager
{
    static Dictionary<string, List<GameObject>> mPools = new Dictionary<string, List<GameObject>>();

    public static GameObject CreateBuildingService(Transform parent)
    {
        return Create<BuildingServiceItem>("Prefabs/UI/BuildingServiceItem", parent);
    }

    public static void DestroyBuildingService(GameObject obj)
    {
        Destroy("Prefabs/UI/BuildingServiceItem", obj);
    }

    /// <summary>
    /// type is the car type plus one (1 to 7): Prefabs/UI/CarUI_1 to CarUI_7.
    /// </summary>
    public static GameObject CreateCarUI(int type, Transform parent)
    {
        return Create<CarView>("Prefabs/UI/CarUI_" + type, parent);
    }

    /// <summary>
    /// The instance goes back to the pool of the prefab it came from.
    /// </summary>
    public static void DestroyCarUI(GameObject obj)
    {
        Destroy("Prefabs/UI/" + obj.name, obj);
    }

    public static GameObject CreateAdvertisingItem(Transform parent)
    {
        return Create<AdvertisingItem>("Prefabs/UI/AdvertisingItem", parent);
    }

    public static void DestroyAdvertisingItem(GameObject obj)
    {
        Destroy("Prefabs/UI/AdvertisingItem", obj);
    }

    public static GameObject CreateTrendInfoItem(Transform parent)
    {
        return Create<TrendInfoItem>("Prefabs/UI/TrendInfoItem", parent);
    }

    public static void DestroyTrendInfoItem(GameObject obj)
    {
        Destroy("Prefabs/UI/TrendInfoItem", obj);
    }

    /// <summary>
    /// A new instance gets its script T at once, while it is active and has no parent, so the
    /// script is awake even under a hidden panel.
    /// </summary>
    static GameObject Create<T>(string path, Transform parent) where T : Component
    {
        GameObject obj = null;
        List<GameObject> pool;
        if (mPools.TryGetValue(path, out pool))
        {
            // Instances of an earlier scene are destroyed and are dropped here.
            while (pool.Count > 0 && !obj)
            {
                obj = pool[pool.Count - 1];
                pool.RemoveAt(pool.Count - 1);
            }
        }

        if (!obj)
        {
            obj = Object.Instantiate(Resources.Load<GameObject>(path));
            obj.name = path.Substring(path.LastIndexOf('/') + 1);
            obj.GetComponent<T>();
        }

        obj.transform.SetParent(parent, false);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        obj.SetActive(true);
        return obj;
    }

    static void Destroy(string path, GameObject obj)
    {
        obj.SetActive(false);
        obj.transform.SetParent(null, false);

        List<GameObject> pool;
        if (!mPools.TryGetValue(path, out pool))
        {
            pool = new List<GameObject>();
            mPools.Add(path, pool);
        }
        if (!pool.Contains(obj))
            pool.Add(obj);
    }
}
