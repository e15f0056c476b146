/*
 * Models the advertising offers: each has a timer, a time value, a cash value derived from the
 * timer, and an optional billboard slot. Generate picks a random offer and schedules the next one
 * through mGenerate. Add puts the offer in mList and the office panel. Save and Load persist
 * everything to Advertising.dat with a fixed item layout.
 */
using UnityEngine;
using System.Collections.Generic;

public class Advertising
{
	public AdvertisingData mData;
	public int mCash;
	public int mTimer;
	public int mTime;
	public bool mShowDone;
	public AdvertisingItem mItem;
	
	/// <summary>
	/// -1 means no billboard is assigned.
	/// </summary>
	private int mBillboardIndex = -1;
	
	public static List<Advertising> mList;
	public static int mGenerate = 0;
	
	public Advertising(AdvertisingData data)
	{	
		mData = data;
		// Integer division rounds down to whole minutes: a roll of 754 gives 754/60*60 = 720.
		// Rolls of 600 to 1199 give 600 to 1140.
		mTimer = Random.Range(600, 1200) / 60 * 60;
		mTime = Random.Range(120, 240);
		// Half the timer, e.g. 720 gives 360.
		mCash = mTimer / 2;
	}
	
	public Advertising(AdvertisingData data, int cash, int timer, int time, int billboard, bool showDone)
	{
		mData = data;
		mCash = cash;
		mTimer = timer;
		mTime = time;
		mBillboardIndex = billboard;
		mShowDone = showDone;
	}
	
	public static void Init()
	{
		mGenerate = 0;
		mList = new List<Advertising>();
	}
	
	public void SetBillboard()
	{
		mBillboardIndex = World.GetBillboardIndex(World.GetBillboardEmpty());
	}
	
	public bool IsBillboard()
	{
		return mBillboardIndex == -1 ? false : true;
	}
	
	public void ReleaseBillboard()
	{
		mBillboardIndex = -1;
	}
	
	public Billboard RunOnBillboard()
	{
		Billboard billboard = World.GetBillboard(mBillboardIndex);
		if(billboard != null)
		{
			billboard.Set(this);
		}
		return billboard;
	}
	
	public static void Generate()
	{
		// Higher levels shorten the wait: level 5 gives 130, so mGenerate falls in 130 to 259.
		// From level 17 up, the base is 10.
		int timer = Player.mLevel < 17 ? 180 - (Player.mLevel * 10) : 10;
		mGenerate = Random.Range(timer, timer * 2);
		// Picks one of the first four enum values at random.
		Add(new Advertising(AdvertisingData.Get((AdvertisingState)Random.Range(0, 4))));
	}
	
	public static void GenerateTutorial()
	{
		Add(new Advertising(AdvertisingData.Get(AdvertisingState.Advertising_1)));
	}
	
	public static void Add(Advertising advertising)
	{
		mList.Add(advertising);
		Interface.mPanelOfficeAdvertising.Add(advertising);
	}
	
	public static void Save()
	{
		if(!Player.CanSave())
			return;

		Data.Prepare();
		Data.AddGroup("Advertisings");
		foreach(Advertising advertising in mList)
		{
			// Item layout is code, cash, timer, time, billboard, showDone, read back by Load as
			// indexes 0 to 5.
			Data.AddData("Advertising", advertising.mData.mCode, advertising.mCash);
			Data.AddValue(advertising.mTimer, advertising.mTime);
			Data.AddValue(advertising.mBillboardIndex);
			Data.AddValue(advertising.mShowDone);
		}
		Data.AddData("Time", mGenerate);
		Data.Save("Advertising.dat");
	}

	public static void Load()
	{
		// Load appends through Add without clearing, so Init must create mList first.
		Data.Load("Advertising.dat");
		foreach(DataGroup group in Data.mGroups)
		{	
			switch(group.mName)
			{
			case "Advertisings":
				foreach(DataItem item in group.mItems)
				{	
					switch(item.GetName())
					{
					case "Advertising":
						AdvertisingData data = AdvertisingData.Get(item.GetString(0));
						// Items whose code is unknown are skipped.
						if(data != null)
						{
							Add(new Advertising(data, item.GetInt(1), item.GetInt(2), item.GetInt(3), item.GetInt(4), item.GetBool(5)));
						}
						break;
						
					case "Time":
						mGenerate = item.GetInt(0);
						break;
					}
				}
				break;
			}
		}
	}
}
