/*
 * Defines the four advertising types with their text keys and short codes. Init fills mList. The
 * two Get overloads search it by type, or by the code that Advertising.dat stores, so Init must
 * run before any lookup or load.
 */
using UnityEngine;
using System.Collections.Generic;

public class AdvertisingData
{
	public static List<AdvertisingData> mList = null;
	
	public AdvertisingState mType = AdvertisingState.None;
	public TranslateState mInfo = TranslateState.None;
	public TranslateState mInfoDone = TranslateState.None;
	public string mCode = string.Empty;
	
	public AdvertisingData(AdvertisingState type, TranslateState info, TranslateState infoDone, string code)
	{
		mType = type;
		mInfo = info;
		mInfoDone = infoDone;
		mCode = code;
	}

	public static void Init()
	{
		mList = new List<AdvertisingData>();
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_1, TranslateState.Advertising1, TranslateState.Advertising1Done, "A1"));
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_2, TranslateState.Advertising2, TranslateState.Advertising2Done, "A2"));
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_3, TranslateState.Advertising3, TranslateState.Advertising3Done, "A3"));
		mList.Add(new AdvertisingData(AdvertisingState.Advertising_4, TranslateState.Advertising4, TranslateState.Advertising4Done, "A4"));
	}

	/// <summary>
	/// Linear search; returns null when no entry has this type.
	/// </summary>
	public static AdvertisingData Get(AdvertisingState type)
	{
		foreach(AdvertisingData advertising in mList)
		{
			if(advertising.mType == type)
			{
				return advertising;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Maps a saved code such as "A2" back to its definition; returns null for unknown codes, which
	/// Advertising.Load then skips.
	/// </summary>
	public static AdvertisingData Get(string code)
	{
		foreach(AdvertisingData advertising in mList)
		{
			if(advertising.mCode == code)
			{
				return advertising;
			}
		}
		return null;
	}
}
