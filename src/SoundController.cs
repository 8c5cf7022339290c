/*
 * Plays every menu track, in-game track, effect, button sound and end-of-level sting through the
 * one AudioSource on this object, which survives scene loads. The clip is chosen from static
 * selector values on mainmenujay, bolt1 and quickplay. Each Update first applies the saved "sound"
 * preference to volume. Then, only while SoundChange is false, it sets SoundChange to true and
 * runs LoadedLevel once. Code that wants a new sound therefore sets the selector values and then
 * clears SoundChange. SoundChangevalue steps the in-game music from a one-time intro clip to a
 * looping follow-up clip.
 */
using System;
using UnityEngine;

public class SoundController : MonoBehaviour
{
	public AudioClip MenuSound;

	public AudioClip MenuSound_1;

	public AudioClip MenuSound1;

	public AudioClip MenuSound1_2;

	public AudioClip MenuSound2;

	public AudioClip MenuSound2_3;

	public AudioClip MenuSound3;

	public AudioClip MenuSound3_2;

	public AudioClip ButtonSound1;

	public AudioClip ButtonSound2;

	public AudioClip ButtonSound3;

	public AudioClip combosound;

	public AudioClip combomissedsound;

	public AudioClip levelclearsound;

	public AudioClip gameoversound;

	public AudioClip collisionsound;

	public AudioClip powerupssound;

	public AudioClip enemyblacksound;

	public AudioClip enemyhighsound;

	public AudioClip freezesound;

	public AudioClip firstsound;

	public AudioClip secondsound;

	public AudioClip thirdsound;

	public AudioClip gosound;

	public AudioClip greatsound;

	public AudioClip rockstarsound;

	public AudioClip awesomesound;

	/// <summary>
	/// In-game music stage: 0 starts the non-looping intro, 2 starts the looping follow-up, and 3
	/// marks that one of them has been started.
	/// </summary>
	public static int SoundChangevalue;

	/// <summary>
	/// False asks for one LoadedLevel pass on the next Update; that pass sets it back to true.
	/// </summary>
	public static bool SoundChange;

	public static bool ButtonTapSoundOnClick;

	public static bool ItemsCollect;

	public static bool GamePlayButtonTap;

	public static bool isPauseBool;

	private bool gamePlaySoundStopOrStart;

	public static bool isKeySound;

	public static bool isVibrate;

	public static bool is_play_vibrate;

	private int val_CoinStatus = 200;

	private void Awake()
	{
		Application.targetFrameRate = 30;
		// Starting at 0 makes the first in-game pass play the intro clip rather than the loop.
		SoundController.SoundChangevalue = 0;
		// The object and its AudioSource persist across scene loads, so whatever is playing keeps
		// going until LoadedLevel changes it.
		UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
		// Clearing the clip means nothing plays until a LoadedLevel pass assigns one.
		base.audio.clip = null;
	}

	private void Update()
	{
		SoundControlLevelTolevel();
		// When the non-looping intro ends, isPlaying turns false and the stage moves to 2 with a
		// new pass requested. On the next frame that pass starts the looping clip and sets the
		// stage back to 3. The looping clip then keeps isPlaying true, so this stops firing.
		// Leaving the stage alone when it is already 2 stops the request from repeating while the
		// audio stays stopped.
		if ((Application.loadedLevelName == "Line 2" || Application.loadedLevelName == "Line") && !bolt1.levelcomfail && !base.audio.isPlaying && SoundController.SoundChangevalue != 2 && SoundController.SoundChangevalue != 4)
		{
			SoundController.SoundChange = false;
			SoundController.SoundChangevalue = 2;
		}
	}

	private void SoundControlLevelTolevel()
	{
		// This runs every frame, so a volume set inside LoadedLevel only lasts until the next
		// Update. A stored 0 mutes the source; any other stored value, or no key at all, gives
		// full volume.
		if (PlayerPrefs.HasKey("sound"))
		{
			if (PlayerPrefs.GetInt("sound") == 0)
			{
				base.audio.volume = 0f;
			}
			else
			{
				base.audio.volume = 1f;
			}
		}
		else
		{
			base.audio.volume = 1f;
		}
		if (!SoundController.SoundChange)
		{
			SoundController.SoundChange = true;
			LoadedLevel();
		}
	}

	/// <summary>
	/// Checks cases in priority order and takes the first that applies: menu button sounds,
	/// music-screen tracks, in-game music and effects, the game-over sting, the level-clear sting,
	/// end-screen button sounds, and finally silence.
	/// </summary>
	private void LoadedLevel()
	{
		if (Application.loadedLevelName == "Mainmenu" || Application.loadedLevelName == "selectionscene")
		{
			// Each pass advances buttonscreen 1→2→3→1, so successive taps rotate through
			// ButtonSound1, 2 and 3. Any other value mutes the source and resets to 1, so the pass
			// after that plays ButtonSound1. A menu scene with musicscreen set, or musicon not
			// equal to 1, falls through to the checks below.
			if (!mainmenujay.musicscreen && mainmenujay.musicon == 1)
			{
				switch (mainmenujay.buttonscreen)
				{
				case 1:
					base.audio.Stop();
					base.audio.clip = null;
					base.audio.pitch = 1f;
					base.audio.volume = 1f;
					base.audio.PlayOneShot(this.ButtonSound1);
					base.audio.loop = false;
					mainmenujay.buttonscreen = 2;
					break;
				case 2:
					base.audio.Stop();
					base.audio.clip = null;
					base.audio.pitch = 1f;
					base.audio.volume = 1f;
					base.audio.clip = this.ButtonSound2;
					base.audio.Play();
					base.audio.loop = false;
					mainmenujay.buttonscreen = 3;
					break;
				case 3:
					base.audio.Stop();
					base.audio.clip = null;
					base.audio.pitch = 1f;
					base.audio.volume = 1f;
					base.audio.clip = this.ButtonSound3;
					base.audio.Play();
					base.audio.loop = false;
					mainmenujay.buttonscreen = 1;
					break;
				default:
					base.audio.Stop();
					base.audio.pitch = 0f;
					base.audio.volume = 0f;
					base.audio.loop = false;
					mainmenujay.buttonscreen = 1;
					break;
				}
				return;
			}
		}
		// This check is not limited to menu scenes. Values 1 and 7 loop MenuSound, 2 loops
		// MenuSound1, 3 loops MenuSound2 and 4 loops MenuSound3. Any other value only resets pitch
		// and volume and keeps the current clip.
		if (mainmenujay.musicscreen)
		{
			base.audio.pitch = 1f;
			base.audio.volume = 1f;
			if (mainmenujay.musicseen == 1)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.clip = this.MenuSound;
				base.audio.Play();
				base.audio.pitch = 1f;
				base.audio.volume = 1f;
				base.audio.loop = true;
				return;
			}
			if (mainmenujay.musicseen == 2)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.clip = this.MenuSound1;
				base.audio.Play();
				base.audio.pitch = 1f;
				base.audio.volume = 1f;
				base.audio.loop = true;
				return;
			}
			if (mainmenujay.musicseen == 3)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.clip = this.MenuSound2;
				base.audio.Play();
				base.audio.pitch = 1f;
				base.audio.volume = 1f;
				base.audio.loop = true;
				return;
			}
			if (mainmenujay.musicseen == 4)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.clip = this.MenuSound3;
				base.audio.Play();
				base.audio.pitch = 1f;
				base.audio.volume = 1f;
				base.audio.loop = true;
				return;
			}
			if (mainmenujay.musicseen == 7)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.clip = this.MenuSound;
				base.audio.Play();
				base.audio.pitch = 1f;
				base.audio.volume = 1f;
				base.audio.loop = true;
				return;
			}
		}
		else
		{
			// Applies while a Line scene is running and the level has not ended.
			if ((Application.loadedLevelName == "Line 2" || Application.loadedLevelName == "Line") && !bolt1.levelcomfail)
			{
				base.audio.pitch = 1f;
				base.audio.volume = 1f;
				if (mainmenujay.musicon == 1)
				{
					// Each musicseen value has a pair of clips. At stage 0 it plays the intro
					// once; at stage 2 it loops the follow-up. For example, musicseen 3 plays
					// MenuSound2, then MenuSound2_3 after Update moves the stage to 2. At stage 3
					// the music is left untouched, but the effect below still plays.
					if (mainmenujay.musicseen == 1 && SoundController.SoundChangevalue == 0)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound;
						base.audio.Play();
						base.audio.loop = false;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 1 && SoundController.SoundChangevalue == 2)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound_1;
						base.audio.Play();
						base.audio.loop = true;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 2 && SoundController.SoundChangevalue == 0)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound1;
						base.audio.Play();
						base.audio.loop = false;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 2 && SoundController.SoundChangevalue == 2)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound1_2;
						base.audio.Play();
						base.audio.loop = true;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 3 && SoundController.SoundChangevalue == 0)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound2;
						base.audio.Play();
						base.audio.loop = false;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 3 && SoundController.SoundChangevalue == 2)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound2_3;
						base.audio.Play();
						base.audio.loop = true;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 4 && SoundController.SoundChangevalue == 0)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound3;
						base.audio.Play();
						base.audio.loop = false;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 4 && SoundController.SoundChangevalue == 2)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound3_2;
						base.audio.Play();
						base.audio.loop = true;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 7 && SoundController.SoundChangevalue == 0)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound;
						base.audio.Play();
						base.audio.loop = false;
						SoundController.SoundChangevalue = 3;
					}
					else if (mainmenujay.musicseen == 7 && SoundController.SoundChangevalue == 2)
					{
						base.audio.Stop();
						base.audio.clip = null;
						base.audio.clip = this.MenuSound_1;
						base.audio.Play();
						base.audio.loop = true;
						SoundController.SoundChangevalue = 3;
					}
				}
				else
				{
					// With music off the track stops, but effects below can still play.
					base.audio.Stop();
				}
				// musicseen1 selects at most one effect, using values 8 to 21. For example, 15
				// plays gosound and 16 to 18 play the first, second and third sounds. Any other
				// value plays nothing. An effect repeats only when SoundChange is cleared again.
				if (mainmenujay.sfxon == 1)
				{
					if (mainmenujay.musicseen1 == 8)
					{
						base.audio.PlayOneShot(this.combosound);
					}
					else if (mainmenujay.musicseen1 == 9)
					{
						base.audio.PlayOneShot(this.combomissedsound);
					}
					else if (mainmenujay.musicseen1 == 10)
					{
						base.audio.PlayOneShot(this.collisionsound);
					}
					else if (mainmenujay.musicseen1 == 11)
					{
						base.audio.PlayOneShot(this.powerupssound);
					}
					else if (mainmenujay.musicseen1 == 12)
					{
						base.audio.PlayOneShot(this.enemyblacksound);
					}
					else if (mainmenujay.musicseen1 == 13)
					{
						base.audio.PlayOneShot(this.enemyhighsound);
					}
					else if (mainmenujay.musicseen1 == 14)
					{
						base.audio.PlayOneShot(this.freezesound);
					}
					else if (mainmenujay.musicseen1 == 16)
					{
						base.audio.PlayOneShot(this.firstsound);
					}
					else if (mainmenujay.musicseen1 == 17)
					{
						base.audio.PlayOneShot(this.secondsound);
					}
					else if (mainmenujay.musicseen1 == 18)
					{
						base.audio.PlayOneShot(this.thirdsound);
					}
					else if (mainmenujay.musicseen1 == 15)
					{
						base.audio.PlayOneShot(this.gosound);
					}
					else if (mainmenujay.musicseen1 == 19)
					{
						base.audio.PlayOneShot(this.greatsound);
					}
					else if (mainmenujay.musicseen1 == 20)
					{
						base.audio.PlayOneShot(this.awesomesound);
					}
					else if (mainmenujay.musicseen1 == 21)
					{
						base.audio.PlayOneShot(this.rockstarsound);
					}
				}
				// Returning here keeps the sting and end-screen checks from running while the
				// level is still in play.
				return;
			}
			// A fail flag from either quickplay or bolt1 wins over the level-complete check below
			// when both flags are set. A musicseen1 of 0 skips this sting so the end-screen button
			// rotation can run instead.
			if ((quickplay.levefailscript || bolt1.levefailscript) && mainmenujay.sfxon == 1 && mainmenujay.musicseen1 != 0)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.loop = false;
				base.audio.volume = 1f;
				base.audio.pitch = 1f;
				base.audio.PlayOneShot(this.gameoversound);
				return;
			}
			if (bolt1.levelcompletescript && mainmenujay.sfxon == 1 && mainmenujay.musicseen1 != 0)
			{
				base.audio.Stop();
				base.audio.clip = null;
				base.audio.volume = 1f;
				base.audio.pitch = 1f;
				base.audio.loop = false;
				base.audio.PlayOneShot(this.levelclearsound);
				return;
			}
			// The same button-sound rotation as the menu, used on a Line scene after the level has
			// ended.
			if ((Application.loadedLevelName == "Line 2" || Application.loadedLevelName == "Line") && bolt1.levelcomfail && mainmenujay.musicseen1 == 0 && mainmenujay.musicon == 1)
			{
				switch (mainmenujay.buttonscreen)
				{
				case 1:
					base.audio.Stop();
					base.audio.clip = null;
					base.audio.pitch = 1f;
					base.audio.volume = 1f;
					base.audio.PlayOneShot(this.ButtonSound1);
					base.audio.loop = false;
					mainmenujay.buttonscreen = 2;
					break;
				case 2:
					base.audio.Stop();
					base.audio.clip = null;
					base.audio.pitch = 1f;
					base.audio.volume = 1f;
					base.audio.clip = this.ButtonSound2;
					base.audio.Play();
					base.audio.loop = false;
					mainmenujay.buttonscreen = 3;
					break;
				case 3:
					base.audio.Stop();
					base.audio.clip = null;
					base.audio.pitch = 1f;
					base.audio.volume = 1f;
					base.audio.clip = this.ButtonSound3;
					base.audio.Play();
					base.audio.loop = false;
					mainmenujay.buttonscreen = 1;
					break;
				default:
					base.audio.Stop();
					base.audio.pitch = 0f;
					base.audio.volume = 0f;
					base.audio.loop = false;
					mainmenujay.buttonscreen = 1;
					break;
				}
				return;
			}
			// Fallback silence. Volume comes back from the preference on the next Update, but
			// pitch stays 0 until a branch above sets it to 1 again.
			base.audio.Stop();
			base.audio.clip = null;
			base.audio.pitch = 0f;
			base.audio.volume = 0f;
			base.audio.loop = false;
			mainmenujay.buttonscreen = 1;
		}
	}

	/// <summary>
	/// Empty, so a scene load does not request a pass; playback changes only when SoundChange is
	/// cleared.
	/// </summary>
	private void OnLevelWasLoaded(int level)
	{
	}

	private void OnDisable()
	{
	}

	private void vibrate()
	{
	}
}
