/*
 * Finds the scene's sound and music sources and loads sound clips from Resources once into an
 * indexed list. It plays clips by enum index and applies volume to every registered sound source.
 * Init may run repeatedly: sources are looked up each time, but clips load only on the first call.
 */
using UnityEngine;
using System.Collections.Generic;

public class Audio
{
	public static AudioSource mAudio;
	public static AudioSource mMusic;
	public static List<AudioSource> mAudioSources;
	public static List<AudioClip> mSounds;
	public static AudioClip[] mAudioClip;

	static bool mInit = false;

	public static void Init()
	{
		mAudio = GameObject.Find("/Sound").GetComponent<AudioSource>();
		mMusic = GameObject.Find("/Music").GetComponent<AudioSource>();

		mAudioSources = new List<AudioSource>();
		AddAudioSource(mAudio);

		// Sources belong to the current scene and are rebuilt above, while clips persist across
		// calls.
		if(mInit)
			return;
		mInit = true;

		mAudioClip = Resources.LoadAll<AudioClip>("Music/Sounds");

		// This order defines the indexes used by GetServiceClip and by the SoundType cast in
		// PlayOneTime, so inserting a clip shifts both.
		mSounds = new List<AudioClip>();
		mSounds.Add(GetAudio("WorkshopWheel"));
		mSounds.Add(GetAudio("WorkshopEngine"));
		mSounds.Add(GetAudio("WorkshopElectricity"));
		mSounds.Add(GetAudio("WashCar"));
		mSounds.Add(GetAudio("WashHoover"));
		mSounds.Add(GetAudio("WashWax"));
		mSounds.Add(GetAudio("PaintColor"));
		mSounds.Add(GetAudio("PaintDetail"));
		mSounds.Add(GetAudio("TunningEngine"));
		mSounds.Add(GetAudio("Horn"));
		mSounds.Add(GetAudio("Horn2"));
		mSounds.Add(GetAudio("EndServices"));
		mSounds.Add(GetAudio("CarFinished"));
		mSounds.Add(GetAudio("TouchSound"));
		mSounds.Add(GetAudio("Done"));
		mSounds.Add(GetAudio("Info"));
	}

	public static void SetMusicVolume(float volume)
	{
		if(mMusic != null)
		{
			mMusic.volume = volume;
		}
		// Stored in Player even when no music source exists.
		Player.mMusic = volume;
	}
	
	public static void SetSoundVolume(float volume)
	{
		Player.mSound = volume;
		foreach(AudioSource audio in mAudioSources)
		{
			audio.volume = volume;
		}
	}

	/// <summary>
	/// Several services share a clip; for example, TunningRim and WorkshopWheel both use index 0.
	/// </summary>
	public static AudioClip GetServiceClip(ServiceState type)
	{
		switch(type)
		{
		case ServiceState.PaintColor:
			return mSounds[6];
		case ServiceState.PaintDetail:
			return mSounds[7];
		case ServiceState.PaintGraffiti:
			return mSounds[7];
		case ServiceState.TunningEngine:
			return mSounds[8];
		case ServiceState.TunningRim:
			return mSounds[0];
		case ServiceState.TunningSpoiler:
			return mSounds[7];
		case ServiceState.TunningSuspension:
			return mSounds[1];
		case ServiceState.WashCar:
			return mSounds[3];
		case ServiceState.WashHoover:
			return mSounds[4];
		case ServiceState.WashWax:
			return mSounds[5];
		case ServiceState.WorkshopChassis:
			return mSounds[1];
		case ServiceState.WorkshopElectricity:
			return mSounds[2];
		case ServiceState.WorkshopEngine:
			return mSounds[1];
		case ServiceState.WorkshopWheel:
			return mSounds[0];
		default:
			return null;
		}
	}
	
	public static void PlayOneTime(SoundType type)
	{
		mAudio.PlayOneShot(mSounds[(int)type]);
	}

	public static void AddAudioSource(AudioSource source)
	{
		// New sources start at the current sound volume.
		source.volume = Player.mSound;
		mAudioSources.Add(source);
	}

	public static AudioClip GetAudio(string name)
	{
		foreach(AudioClip audio in mAudioClip)
		{
			if(audio.name == name)
			{
				return audio;
			}
		}
		Debug.Log("Can't find sound: " + name);
		// A missing name falls back to the first loaded clip.
		return mAudioClip[0];
	}
}
