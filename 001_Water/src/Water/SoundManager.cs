using System;
using UnityEngine;
using Water.Config;

namespace Water
{
	/// <summary>
	/// Plays the game's sounds and music through AudioSources on its object, as far as the player allows them.
	/// </summary>
	public class SoundManager : SoundManagerBase
	{
		public enum BgmType
		{
			MainCity,
			Login,
			Trial,
			Arena,
			Stage
		}

		public enum HeroSoundType
		{
			HST_ChuChange,
			HST_DaiJi,
			HST_BiSha,
			HST_ZhuJueWuCaoZuo
		}

		/// <summary>
		/// Sound effects and voices.
		/// </summary>
		public class Sound
		{
			private readonly SoundManager _owner;
			private readonly AudioSource _source;

			public Sound(SoundManager owner_, AudioSource source_)
			{
				_owner = owner_;
				_source = source_;
			}

			public void Play(AudioClip clip_)
			{
				if (_owner.IsEnableSound && clip_ != null)
				{
					_source.PlayOneShot(clip_);
				}
			}

			/// <summary>Plays the idx_-th of the NPC's voices (its SoundBox, paths split by ',').</summary>
			public void PlayNpcSound(int npcId_, int idx_)
			{
				NpcData data = NpcData.GetData((uint)npcId_);
				if (data == null || string.IsNullOrEmpty(data.SoundBox))
				{
					return;
				}
				string[] paths = data.SoundBox.Split(',');
				if (idx_ >= 0 && idx_ < paths.Length)
				{
					Play(Resources.Load<AudioClip>(paths[idx_]));
				}
			}
		}

		/// <summary>
		/// The background music.
		/// </summary>
		public class BGM
		{
			public readonly AudioSource source;

			public BGM(AudioSource source_)
			{
				source = source_;
			}
		}

		public static SoundManager Instance;

		public Sound SoundComponent;
		public BGM BGMComponent;
		public bool IsEnableBgm = true;
		public bool IsEnableSound = true;
		public bool IsEnableSoundEffect = true;
		/// <summary>The ear on the leading hero, used in place of Sound_ear when switched to.</summary>
		public AudioListener LeaderEar;

		private AudioListener _soundEar;
		public AudioListener Sound_ear
		{
			get { return _soundEar; }
		}

		private void Awake()
		{
			Instance = this;
		}

		/// <summary>Makes the ear and the sound and music sources on this object.</summary>
		public void CreateSoundManager()
		{
			_soundEar = gameObject.AddComponent<AudioListener>();
			SoundComponent = new Sound(this, gameObject.AddComponent<AudioSource>());
			BGMComponent = new BGM(gameObject.AddComponent<AudioSource>());
		}

		/// <summary>Mutes the music when the player turned it off.</summary>
		public void InitSoundManager()
		{
			BGMComponent.source.mute = !IsEnableBgm;
		}

		public void playAudioClip(AudioClip clip_)
		{
			SoundComponent.Play(clip_);
		}

		/// <summary>Hears through LeaderEar (true) or through Sound_ear (false).</summary>
		public void switchAudioListener(bool toLeader_)
		{
			if (LeaderEar != null)
			{
				LeaderEar.enabled = toLeader_;
			}
			_soundEar.enabled = !toLeader_;
		}
	}
}
