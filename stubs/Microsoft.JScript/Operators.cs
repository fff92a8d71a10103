// Stands in for the JScript .NET runtime (Microsoft.JScript), which can't be had here:
// the operators, each made with the token number of its call site, on JavaScript's rules.
using System;
using Jint;
using Jint.Native;
using Jint.Runtime;

namespace Microsoft.JScript {
public class NumericBinary {
    private readonly int operatorTok;
    public NumericBinary(int operatorTok)
    {
        this.operatorTok = operatorTok;
    }
    // 47 minus, 64 times, 65 divide, 66 remainder
    public Object EvaluateNumericBinary(Object v1, Object v2)
    {
        double x = Convert.ToNumber(v1), y = Convert.ToNumber(v2);
        return operatorTok switch { 47 => x - y, 64 => x * y, 65 => x / y, _ => x % y };
    }
}
public class BitwiseBinary {
    private readonly int operatorTok;
    public BitwiseBinary(int operatorTok)
    {
        this.operatorTok = operatorTok;
    }
    // 50 or, 52 and
    public Object EvaluateBitwiseBinary(Object v1, Object v2)
    {
        int x = TypeConverter.ToInt32(Convert.Value(v1)), y = TypeConverter.ToInt32(Convert.Value(v2));
        return (double)(operatorTok == 50 ? x | y : x & y);
    }
}
public class NumericUnary {
    private readonly int operatorTok;
    public NumericUnary(int operatorTok)
    {
        this.operatorTok = operatorTok;
    }
    // 47 negation, 40 ~
    public Object EvaluateUnary(Object v)
    {
        return operatorTok == 47 ? -Convert.ToNumber(v) : (double)~TypeConverter.ToInt32(Convert.Value(v));
    }
}
public class Relational {
    public Relational(int operatorTok)
    {
    }
    // Below, at or above 0 as v1 is less than, equal to or greater than v2; NaN when either is NaN, so every comparison fails.
    public double EvaluateRelational(Object v1, Object v2)
    {
        if (v1 is String s1 && v2 is String s2) {
            return String.CompareOrdinal(s1, s2);
        }
        double x = Convert.ToNumber(v1), y = Convert.ToNumber(v2);
        return x < y ? -1 : x > y ? 1 : x == y ? 0 : double.NaN;
    }
}
public class Equality {
    public Equality(int operatorTok)
    {
    }
    // 53 ==
    public bool EvaluateEquality(Object v1, Object v2)
    {
        JsValue x = Convert.Value(v1), y = Convert.Value(v2);
        bool xNone = x.IsUndefined() || x.IsNull(), yNone = y.IsUndefined() || y.IsNull();
        if (xNone || yNone) {
            return xNone && yNone;
        } else if (x.IsString() && y.IsString()) {
            return x.ToString() == y.ToString();
        }
        return TypeConverter.ToNumber(x) == TypeConverter.ToNumber(y);
    }
}
public class Plus {
    public Object EvaluatePlus(Object v1, Object v2)
    {
        JsValue x = Convert.Value(v1), y = Convert.Value(v2);
        if (x.IsString() || y.IsString()) {
            return TypeConverter.ToString(x) + TypeConverter.ToString(y);
        }
        return TypeConverter.ToNumber(x) + TypeConverter.ToNumber(y);
    }
}
public class PostOrPrefixOperator {
    private readonly int operatorTok;
    public PostOrPrefixOperator(int operatorTok)
    {
        this.operatorTok = operatorTok;
    }
    // 0 x--, 1 x++, 3 ++x: v is left holding the old value as a number, and the new one is returned.
    public Object EvaluatePostOrPrefix(ref Object v)
    {
        double old = Convert.ToNumber(v);
        v = old;
        return operatorTok == 0 ? old - 1 : old + 1;
    }
}
}
