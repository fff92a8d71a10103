// Stands in for the JScript .NET runtime (Microsoft.JScript), which can't be had here:
// conversions, Math and array literals, with JavaScript's rules as Jint keeps them.
using System;
using System.Globalization;
using Jint;
using Jint.Native;
using Jint.Runtime;

namespace Microsoft.JScript {
public static class Convert {
    public static double ToNumber(Object value)
    {
        return TypeConverter.ToNumber(Value(value));
    }
    public static bool ToBoolean(Object value, bool explicitConversion)
    {
        return TypeConverter.ToBoolean(Value(value));
    }
    public static bool ToBoolean(double value)
    {
        return TypeConverter.ToBoolean(value);
    }
    public static String ToString(Object value, bool explicitOK)
    {
        return TypeConverter.ToString(Value(value));
    }
    // A .NET value as a script value: null is undefined, any other number a double.
    internal static JsValue Value(Object value)
    {
        if (value == null) {
            return JsValue.Undefined;
        } else if (value is JsValue script) {
            return script;
        } else if (value is String text) {
            return text;
        } else if (value is bool flag) {
            return flag;
        }
        return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }
    // A script value as a .NET value: numbers, strings and booleans unwrapped, undefined as null, the rest kept as it is.
    internal static Object ToObject(JsValue value)
    {
        if (value.IsUndefined()) {
            return null;
        }
        return value.IsNumber() || value.IsString() || value.IsBoolean() ? value.ToObject() : value;
    }
}
public static class MathObject {
    public static double sin(double x)
    {
        return Math.Sin(x);
    }
    public static double log(double x)
    {
        return Math.Log(x);
    }
    public static double exp(double x)
    {
        return Math.Exp(x);
    }
    public static double pow(double x, double y)
    {
        return Math.Pow(x, y);
    }
    public static double floor(double x)
    {
        return Math.Floor(x);
    }
    public static double sqrt(double x)
    {
        return Math.Sqrt(x);
    }
    public static double atan(double x)
    {
        return Math.Atan(x);
    }
    public static double max(Object x, Object y)
    {
        return Math.Max(Convert.ToNumber(x), Convert.ToNumber(y));
    }
    public static double min(Object x, Object y)
    {
        return Math.Min(Convert.ToNumber(x), Convert.ToNumber(y));
    }
}
public static class Globals {
    public static ArrayObject ConstructArrayLiteral(Object[] elements)
    {
        return new ArrayObject(elements);
    }
}
public class ArrayObject {
    private readonly Object[] elements;
    internal ArrayObject(Object[] elements)
    {
        this.elements = elements;
    }
    public Object length {
        get { return (double)elements.Length; }
    }
    public Object this[double index] {
        get { return elements[(int)index]; }
    }
    public Object this[Object[] index] {
        get { return this[Convert.ToNumber(index[0])]; }
    }
}
}
