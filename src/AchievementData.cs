/*
 * Holds the fixed table of achievement definitions: type, the service that advances it, text keys,
 * target count, diamond amount and the short code used as its save key. Init fills the static
 * mList. Achievement.Load builds its runtime list from it in the same order, so Init must run
 * first and the order here becomes the order of Achievements.dat. SetId attaches platform ids
 * afterwards, one entry per type. Codes must stay unique and stable: Achievement.Set(string) stops
 * at the first matching code, and changing a code orphans the progress already saved under the old
 * one.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementData
{
	/// <summary>
	/// Null until Init runs; SetId and Achievement.Load both iterate it.
	/// </summary>
	public static List<AchievementData> mList = null;
	
	public AchievementState mType = AchievementState.None;
	public ServiceState mService = ServiceState.None;
	public TranslateState mInfo = TranslateState.None;
	public TranslateState mInfoDone = TranslateState.None;
	/// <summary>
	/// Target count; Achievement.Set and IsDone compare the running count against it.
	/// </summary>
	public int mCount = 0;
	/// <summary>
	/// Stored from the diamonds argument; nothing here reads it.
	/// </summary>
	public int mDiamonds = 0;
	/// <summary>
	/// Save-file key written and matched by Achievement.Save and Load.
	/// </summary>
	public string mCode = string.Empty;
	/// <summary>
	/// Platform id passed to UnityNative.SubmitAchievement; empty until SetId assigns it.
	/// </summary>
	public string mId = string.Empty;
	
	public AchievementData(AchievementState type, ServiceState service, TranslateState info, TranslateState infoDone, int count, int diamonds, string code)
	{
		mType = type;
		mService = service;
		mInfo = info;
		mInfoDone = infoDone;
		mCount = count;
		mDiamonds = diamonds;
		mCode = code;
	}

	public static void Init()
	{
		mList = new List<AchievementData>();
		// Target 0 and an empty code, so this entry is saved and restored under an empty key. With
		// a target of 0, IsDone holds for any count of zero or more.
		mList.Add(new AchievementData(AchievementState.Highscore, ServiceState.None, TranslateState.AchievementHighscore, TranslateState.AchievementHighscore, 0, 0, string.Empty));
		// From here through CarSaleTrend the service is None, so SetService with a real service
		// never reaches these entries. They advance through Achievement.Set by type.
		mList.Add(new AchievementData(AchievementState.Cash, ServiceState.None, TranslateState.AchievementCash, TranslateState.AchievementCashDone, 1000000, 20, "CAS"));
		mList.Add(new AchievementData(AchievementState.Points, ServiceState.None, TranslateState.AchievementPoints, TranslateState.AchievementPointsDone, 5000, 20, "POI"));
		mList.Add(new AchievementData(AchievementState.Buildings, ServiceState.None, TranslateState.AchievementBuildings, TranslateState.AchievementBuildingsDone, 6, 20, "BUI"));
		mList.Add(new AchievementData(AchievementState.BuildingUpgrade, ServiceState.None, TranslateState.AchievementBuildingUpgrade, TranslateState.AchievementBuildingUpgradeDone, 30, 20, "BUP"));
		mList.Add(new AchievementData(AchievementState.BuildingServices, ServiceState.None, TranslateState.AchievementBuildingServices, TranslateState.AchievementBuildingServicesDone, 16, 20, "BSE"));
		mList.Add(new AchievementData(AchievementState.Licenses, ServiceState.None, TranslateState.AchievementLicenses, TranslateState.AchievementLicensesDone, 7, 20, "LIC"));
		mList.Add(new AchievementData(AchievementState.Tasks, ServiceState.None, TranslateState.AchievementTasks, TranslateState.AchievementTasksDone, 20, 20, "TAS"));
		mList.Add(new AchievementData(AchievementState.Advertising, ServiceState.None, TranslateState.AchievementAdvertising, TranslateState.AchievementAdvertisingDone, 20, 20, "ADV"));
		mList.Add(new AchievementData(AchievementState.CarOrder, ServiceState.None, TranslateState.AchievementCarOrder, TranslateState.AchievementCarOrderDone, 100, 20, "COR"));
		mList.Add(new AchievementData(AchievementState.CarSale, ServiceState.None, TranslateState.AchievementCarSale, TranslateState.AchievementCarSaleDone, 100, 20, "CSA"));
		mList.Add(new AchievementData(AchievementState.CarSaleTrend, ServiceState.None, TranslateState.AchievementCarSaleTrend, TranslateState.AchievementCarSaleTrendDone, 50, 20, "CST"));
		// From here on, each entry pairs an AchievementState with the ServiceState of the same
		// name. For example, SetService(ServiceState.WashCar) advances the entry saved as WCA.
		mList.Add(new AchievementData(AchievementState.WorkshopWheel, ServiceState.WorkshopWheel, TranslateState.AchievementWorkshopWheel, TranslateState.AchievementWorkshopWheelDone, 200, 20, "WHE"));
		mList.Add(new AchievementData(AchievementState.WorkshopChassis, ServiceState.WorkshopChassis, TranslateState.AchievementWorkshopChassis, TranslateState.AchievementWorkshopChassisDone, 200, 20, "WCH"));
		mList.Add(new AchievementData(AchievementState.WorkshopEngine, ServiceState.WorkshopEngine, TranslateState.AchievementWorkshopEngine, TranslateState.AchievementWorkshopEngineDone, 200, 20, "WEN"));
		mList.Add(new AchievementData(AchievementState.WorkshopElectricity, ServiceState.WorkshopElectricity, TranslateState.AchievementWorkshopElectricity, TranslateState.AchievementWorkshopElectricityDone, 200, 20, "WEL"));
		mList.Add(new AchievementData(AchievementState.WashCar, ServiceState.WashCar, TranslateState.AchievementWashCar, TranslateState.AchievementWashCarDone, 150, 20, "WCA"));
		mList.Add(new AchievementData(AchievementState.WashHoover, ServiceState.WashHoover, TranslateState.AchievementWashHoover, TranslateState.AchievementWashHooverDone, 150, 20, "WHO"));
		mList.Add(new AchievementData(AchievementState.WashWax, ServiceState.WashWax, TranslateState.AchievementWashWax, TranslateState.AchievementWashWaxDone, 150, 20, "WWA"));
		mList.Add(new AchievementData(AchievementState.PaintColor, ServiceState.PaintColor, TranslateState.AchievementPaintColor, TranslateState.AchievementPaintColorDone, 100, 20, "PCO"));
		mList.Add(new AchievementData(AchievementState.PaintDetail, ServiceState.PaintDetail, TranslateState.AchievementPaintDetail, TranslateState.AchievementPaintDetailDone, 100, 20, "PDE"));
		mList.Add(new AchievementData(AchievementState.PaintGraffiti, ServiceState.PaintGraffiti, TranslateState.AchievementPaintGraffiti, TranslateState.AchievementPaintGraffitiDone, 100, 20, "PGR"));
		mList.Add(new AchievementData(AchievementState.TunningEngine, ServiceState.TunningEngine, TranslateState.AchievementTunningEngine, TranslateState.AchievementTunningEngineDone, 100, 20, "TEN"));
		mList.Add(new AchievementData(AchievementState.TunningSuspension, ServiceState.TunningSuspension, TranslateState.AchievementTunningSuspension, TranslateState.AchievementTunningSuspensionDone, 100, 20, "TSU"));
		mList.Add(new AchievementData(AchievementState.TunningRim, ServiceState.TunningRim, TranslateState.AchievementTunningRim, TranslateState.AchievementTunningRimDone, 100, 20, "TRI"));
		mList.Add(new AchievementData(AchievementState.TunningSpoiler, ServiceState.TunningSpoiler, TranslateState.AchievementTunningSpoiler, TranslateState.AchievementTunningSpoilerDone, 100, 20, "TSP"));
	}
	
	/// <summary>
	/// Sets the id only on the first entry with this type, then returns. Requires Init to have run
	/// first.
	/// </summary>
	public static void SetId(AchievementState type, string id)
	{
		foreach(AchievementData achievement in mList)
		{
			if(achievement.mType == type)
			{
				achievement.mId = id;
				return;
			}
		}
		// An unmatched type is only logged; no entry changes.
		Debug.Log("AchievementData not found:" + type);
	}
}
