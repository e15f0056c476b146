/*
 * Tracks progress for each achievement defined in AchievementData, pushes it to the UI and the
 * platform, and derives a combined highscore from six of the counters. Load must run after
 * AchievementData.Init. It builds one Achievement per data entry, restores counts by code from
 * Achievements.dat, caches the static shortcuts and recomputes mHighscoreCount. Game events arrive
 * through Set(type, count) or SetService. Each advances the first matching achievement, which
 * refreshes its mItem, submits, saves, and then re-checks the highscore, so mItem must be assigned
 * first.
 */
using UnityEngine;
using System.Collections.Generic;

public class Achievement
{
	public static List<Achievement> mList = new List<Achievement>();
	/// <summary>
	/// Best combined score so far; SetHighscore only raises it.
	/// </summary>
	public static int mHighscoreCount = 0;
	/// <summary>
	/// Assigned by Load; CountHighscore dereferences six of these, so it throws if called before
	/// Load.
	/// </summary>
	public static Achievement mHighscore = null;
	public static Achievement mPoints = null;
	public static Achievement mTasks = null;
	public static Achievement mAdvertising = null;
	public static Achievement mCarOrder = null;
	public static Achievement mCarSale = null;
	public static Achievement mCarSaleTrend = null;
	
	public AchievementItem mItem;
	public AchievementData mData;
	public int mCount;
	public bool mDone;
	public bool mShowDone;
	
	public Achievement(AchievementData data)
	{
		mData = data;
	}
	
	public void Set(int count)
	{
		// Only the call that crosses the target sets the flag: with target 20 and count 18, Set(3)
		// passes both tests, while a later Set(1) at 21 fails the first. mCount keeps growing past
		// the target.
		if(mCount < mData.mCount && mCount + count >= mData.mCount)
		{
			mShowDone = true;
			Interface.mShowDone = true;
		}
		mCount += count;
		mItem.SetData();
		UnityNative.SubmitAchievement(mData.mId, GetPercent());
		// Save rewrites every achievement, not only this one.
		Save();
	}
	
	public int GetPercent()
	{
		return Helper.CalculatePercent(mCount, mData.mCount);
	}
	
	public bool IsDone()
	{
		return mCount >= mData.mCount ? true : false;
	}
	
	public static void SetService(ServiceState service)
	{
		// The break means only the first entry with this service advances.
		foreach(Achievement achievement in mList)
		{
			if(achievement.mData.mService == service)
			{
				achievement.Set(1);
				SetHighscore();
				break;
			}
		}
	}
	
	public static void Set(AchievementState type, int count)
	{
		foreach(Achievement achievement in mList)
		{
			if(achievement.mData.mType == type)
			{
				achievement.Set(count);
				SetHighscore();
				break;
			}
		}
	}
	
	public static int CountHighscore()
	{
		// Weighted sum, e.g. points 100, tasks 3, advertising 2, orders 10, sales 5, trend sales 1
		// gives 100+12+4+10+10+5 = 141.
		return mPoints.mCount + mTasks.mCount * 4 + mAdvertising.mCount * 2 + mCarOrder.mCount + mCarSale.mCount * 2 + mCarSaleTrend.mCount * 5;
	}
	
	public static void SetHighscore()
	{
		int highscore = CountHighscore();
		// Strictly greater, so scores are submitted only on a new best.
		if(highscore > mHighscoreCount)
		{
			mHighscoreCount = highscore;
			mHighscore.mItem.SetData();
			UnityNative.SubmitScore(mHighscoreCount);
			FacebookNative.SubmitScore(mHighscoreCount);
		}
	}
	
	public static void Save()
	{
		if(!Player.CanSave())
			return;
		
		Data.Prepare();
		Data.AddGroup("Achievements");
		foreach(Achievement achievement in mList)
		{
			Data.AddData("Achievement", achievement.mData.mCode, achievement.mCount, achievement.mShowDone);
		}
		Data.Save("Achievements.dat");
	}
	
	public static void Load()
	{
		// The list is built afresh from AchievementData.mList, so AchievementData.Init must run first.
		mList = new List<Achievement>();
		foreach(AchievementData achievement in AchievementData.mList)
		{
			mList.Add(new Achievement(achievement));
		}
		
		Data.Load("Achievements.dat");
		foreach(DataGroup group in Data.mGroups)
		{	
			switch(group.mName)
			{
			case "Achievements":
				foreach(DataItem item in group.mItems)
				{	
					switch(item.GetName())
					{
					case "Achievement":
						// Codes in the file that match no entry are ignored.
						Set(item.GetString(0), item.GetInt(1), item.GetBool(2));
						break;
					}
				}
				break;
			}
		}
		
		mHighscore = Get(AchievementState.Highscore);
		mPoints = Get(AchievementState.Points);
		mTasks = Get(AchievementState.Tasks);
		mAdvertising = Get(AchievementState.Advertising);
		mCarOrder = Get(AchievementState.CarOrder);
		mCarSale = Get(AchievementState.CarSale);
		mCarSaleTrend = Get(AchievementState.CarSaleTrend);
		// Recomputed from the loaded counts so the next SetHighscore submits only a real
		// improvement.
		mHighscoreCount = CountHighscore();
	}
	
	/// <summary>
	/// Restores state directly, without refreshing the UI, submitting or saving.
	/// </summary>
	public static void Set(string code, int count, bool showDone)
	{
		foreach(Achievement achievement in mList)
		{
			if(achievement.mData.mCode == code)
			{
				achievement.mCount = count;
				achievement.mShowDone = showDone;
				break;
			}
		}
	}
	
	public static Achievement Get(AchievementState type)
	{
		foreach(Achievement achievement in mList)
		{
			if(achievement.mData.mType == type)
			{
				return achievement;
			}
		}
		// Null when no entry has this type.
		return null;
	}
}
