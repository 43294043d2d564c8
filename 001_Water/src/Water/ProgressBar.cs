using UnityEngine;
using UnityEngine.UI;

namespace Water
{
	/// <summary>
	/// A progress bar over the Slider on its object. PlayAnimation runs the bar up to full a number
	/// of times (each a level gained, say) and then to the target, over the given seconds.
	/// </summary>
	public class ProgressBar : UIBaseComponent
	{
		public bool isAnimating;

		private Slider _slider;

		private float _target;

		private int _fullTimes;

		private float _speed;

		/// <summary>
		/// Hides the fill of an empty slider, which would otherwise still show a sliver.
		/// </summary>
		public static void fixSliderDisplayBug(Slider slider_)
		{
			if (slider_.fillRect != null)
			{
				slider_.fillRect.gameObject.SetActive(slider_.value > 0f);
			}
		}

		private Slider slider
		{
			get
			{
				if (_slider == null)
				{
					_slider = GetComponent<Slider>();
				}
				return _slider;
			}
		}

		public void SetProgress(float value_)
		{
			StopAnimation();
			_target = value_;
			setValue(value_);
		}

		public void PlayAnimation(float target_, int fullTimes_, float duration_)
		{
			_target = target_;
			_fullTimes = fullTimes_;
			float distance = fullTimes_ + target_ - slider.value;
			_speed = duration_ > 0f ? distance / duration_ : float.MaxValue;
			isAnimating = true;
		}

		/// <summary>
		/// One more time up to full before the target.
		/// </summary>
		public void AppendAnimation()
		{
			_fullTimes++;
			if (!isAnimating)
			{
				PlayAnimation(_target, _fullTimes, 0f);
			}
		}

		public void StopAnimation()
		{
			if (isAnimating)
			{
				isAnimating = false;
				_fullTimes = 0;
				setValue(_target);
			}
		}

		private void Update()
		{
			if (!isAnimating)
			{
				return;
			}
			float v = slider.value + _speed * Time.deltaTime;
			if (_fullTimes > 0)
			{
				if (v >= 1f)
				{
					_fullTimes--;
					v = 0f;
				}
			}
			else if (v >= _target)
			{
				v = _target;
				isAnimating = false;
			}
			setValue(v);
		}

		private void setValue(float value_)
		{
			slider.value = value_;
			fixSliderDisplayBug(slider);
		}
	}
}
