// Stand-in for Unity's UI (UnityEngine.UI.Slider): setting value raises onValueChanged.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float>
        {
        }

        private float _value;

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public RectTransform fillRect { get; set; }

        public float value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                    return;
                // Stored unclamped; Unity clamps to minValue..maxValue, 0..1 by default.
                _value = value;
                onValueChanged.Invoke(value);
            }
        }
    }
}
