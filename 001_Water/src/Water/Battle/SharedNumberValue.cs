/*
 * A serializable number that keeps a float and an int copy side by side, so it can be read and
 * compared as either. Both value constructors and the Number setter write both fields, and the
 * implicit conversions from float and int go through those constructors. The int copy comes from
 * Convert.ToInt32, which rounds half to even (2.5 to 2, 3.5 to 4, 2.7 to 3). It throws
 * OverflowException for NaN or values outside int range. Comparisons with a float operand use the
 * float copy; those with an int operand use the int copy.
 */
using UnityEngine;

namespace Water.Battle
{
  [System.Serializable]
  public class SharedNumberValue
  {
    // 浮点用于逻辑层数据计算，整型用于行为树条件
    [SerializeField]
    private float floatValue;
    [SerializeField]
    private int intValue;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public SharedNumberValue() { }

    /// <summary>
    /// Constructor whith parameter
    /// </summary>
    /// <param name="Value"></param>
    public SharedNumberValue(float Value)
    {
      this.floatValue = Value;
      // Rounded, not truncated: 2.7 stores 3.
      this.intValue = System.Convert.ToInt32(Value);
    }

    /// <summary>
    /// Constructor whith parameter
    /// </summary>
    /// <param name="Value"></param>
    public SharedNumberValue(int Value)
    {
      this.intValue = Value;
      // Large ints can lose precision in the float copy; 16777217 stores 16777216.
      this.floatValue = Value;
    }

    /// <summary>
    /// Write-only; values are read through the implicit conversions.
    /// </summary>
    public float Number
    {
      set
      {
        floatValue = value;
        intValue = System.Convert.ToInt32(value);
      }
    }


    /// <summary>
    /// Implicit conversion from float
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static implicit operator SharedNumberValue(float value)
    {
      return new SharedNumberValue(value);
    }

    /// <summary>
    /// Implicit conversion from int
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static implicit operator SharedNumberValue(int value)
    {
      return new SharedNumberValue(value);
    }

    /// <summary>
    /// Implicit conversion to float
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static implicit operator float(SharedNumberValue value)
    {
      return value.floatValue;
    }

    /// <summary>
    /// Implicit conversion to int
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static implicit operator int(SharedNumberValue value)
    {
      return value.intValue;
    }

    public override bool Equals(object o)
    {
      if (o == null) {
        return false;
      }
      SharedNumberValue so = o as SharedNumberValue;
      // Only the float copy decides equality, and objects of other types never compare equal.
      return (object)so != null && so.floatValue == this.floatValue;
    }

    public override int GetHashCode()
    {
      // Equal float values always round to equal ints, so hashing stays consistent with Equals.
      return this.intValue;
    }
    #region Comparers
    // Equality and Inequality
    public static bool operator ==(float lhs, SharedNumberValue rhs)
    {
      // Float operands are compared exactly, with no tolerance.
      return lhs == rhs.floatValue;
    }

    public static bool operator !=(float lhs, SharedNumberValue rhs)
    {
      return !(lhs == rhs.floatValue);
    }

    public static bool operator ==(SharedNumberValue lhs, float rhs)
    {
      return lhs.floatValue == rhs;
    }

    public static bool operator !=(SharedNumberValue lhs, float rhs)
    {
      return !(lhs.floatValue == rhs);
    }
    // Less than and Greater than
    public static bool operator >=(float lhs, SharedNumberValue rhs)
    {
      return lhs >= rhs.floatValue;
    }

    public static bool operator <=(float lhs, SharedNumberValue rhs)
    {
      return lhs <= rhs.floatValue;
    }

    public static bool operator >=(SharedNumberValue lhs, float rhs)
    {
      return lhs.floatValue >= rhs;
    }

    public static bool operator <=(SharedNumberValue lhs, float rhs)
    {
      return lhs.floatValue <= rhs;
    }

    public static bool operator <(float lhs, SharedNumberValue rhs)
    {
      return lhs < rhs.floatValue;
    }

    public static bool operator >(float lhs, SharedNumberValue rhs)
    {
      return lhs > rhs.floatValue;
    }

    public static bool operator <(SharedNumberValue lhs, float rhs)
    {
      return lhs.floatValue < rhs;
    }

    public static bool operator >(SharedNumberValue lhs, float rhs)
    {
      return lhs.floatValue > rhs;
    }

    // Equality and Inequality
    public static bool operator ==(int lhs, SharedNumberValue rhs)
    {
      // Example with a value of 2.6 (int copy 3): v < 3 is false by the int copy, while v < 3f is
      // true by the float copy. v == 3 and v == 2.6f are both true.
      return lhs == rhs.intValue;
    }

    public static bool operator !=(int lhs, SharedNumberValue rhs)
    {
      return !(lhs == rhs.intValue);
    }

    public static bool operator ==(SharedNumberValue lhs, int rhs)
    {
      return lhs.intValue == rhs;
    }

    public static bool operator !=(SharedNumberValue lhs, int rhs)
    {
      return !(lhs.intValue == rhs);
    }
    // Less than and Greater than
    public static bool operator >=(int lhs, SharedNumberValue rhs)
    {
      return lhs >= rhs.intValue;
    }

    public static bool operator <=(int lhs, SharedNumberValue rhs)
    {
      return lhs <= rhs.intValue;
    }

    public static bool operator >=(SharedNumberValue lhs, int rhs)
    {
      return lhs.intValue >= rhs;
    }

    public static bool operator <=(SharedNumberValue lhs, int rhs)
    {
      return lhs.intValue <= rhs;
    }

    public static bool operator <(int lhs, SharedNumberValue rhs)
    {
      return lhs < rhs.intValue;
    }

    public static bool operator >(int lhs, SharedNumberValue rhs)
    {
      return lhs > rhs.intValue;
    }

    public static bool operator <(SharedNumberValue lhs, int rhs)
    {
      return lhs.intValue < rhs;
    }

    public static bool operator >(SharedNumberValue lhs, int rhs)
    {
      return lhs.intValue > rhs;
    }

    #endregion
  }
}
