/// <summary>
/// Static definition of one service of a building: its type, its name and the building level that
/// brings it.
/// </summary>
public class BuildingServiceData
{
    public ServiceState mType = ServiceState.None;
    public TranslateState mName;
    public int mLevel;

    public BuildingServiceData(ServiceState type, TranslateState name, int level)
    {
        mType = type;
        mName = name;
        mLevel = level;
    }
}
