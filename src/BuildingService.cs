/// <summary>
/// One service of a building standing in the world.
/// </summary>
public class BuildingService
{
    public BuildingServiceData mData;

    public BuildingService(BuildingServiceData data)
    {
        mData = data;
    }
}
