/*
 * Provides numeric special functions and probability distributions on top of the JScript runtime,
 * plus a method that evaluates a JScript expression string. Most arithmetic runs through JScript
 * operator objects (Plus, NumericBinary, Relational and others), so arguments are loosely typed
 * Objects and follow JScript conversion rules. The distribution methods are thin formulas over a
 * few core routines: tgamma, lgamma, rigamma1, ribeta1, erf/erfc, combine and Factorial. The
 * shared field fmin is set once in the constructor and is read by many methods as the "effectively
 * zero" threshold in guards and stopping tests. The script engine is created lazily on first use
 * and is not serialized, so a deserialized instance builds a new engine when it next needs one.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;
namespace JsEvaluator{
#pragma warning disable 618
#pragma warning disable 612
    #pragma warning disable 168
    #pragma warning disable 219
/// <summary>
/// Serializable class that implements INeedEngine so the JScript runtime can reach its engine. All
/// public methods are virtual and read only the shared fmin field, apart from Eval, which also uses
/// the engine.
/// </summary>
[Serializable()]
public     class JsEval :Microsoft.JScript.INeedEngine{
/// <summary>
/// Threshold read by NormDist, NormCumulativeDist, BetaDist, FDist, ChiSqDist, igamma1, ribeta1 and
/// others, both as a guard ("sd &lt;= fmin" means a degenerate distribution) and as a convergence
/// floor. ribeta1 also returns 1/fmin as a very large sentinel. The field is public and untyped, so
/// changing it changes every one of those guards together.
/// </summary>
public Object fmin;
/// <summary>
/// Marked NonSerialized, so this field is null after deserialization and GetEngine recreates it on
/// demand.
/// </summary>
[NonSerialized()]
private VsaEngine engine;
/// <summary>
/// fmin is always assigned here, so every instance starts with the same threshold.
/// </summary>
public JsEval()
{
    _constructor();
}
private void _constructor()
{
    this.fmin = 1e-30;
}
/// <summary>
/// Creates the engine only on the first call and caches it, so every later call on this instance,
/// including the several calls inside Eval, sees the same engine and its stack. SetEngine can
/// replace the cached engine beforehand.
/// </summary>
VsaEngine INeedEngine.GetEngine()
{
    if (engine == null) {
        engine = VsaEngine.CreateEngineWithType(typeof(JsEval).TypeHandle);
    }
    return engine;
}
/// <summary>
/// Replaces the cached engine; the next GetEngine call returns this value instead of creating one.
/// </summary>
void INeedEngine.SetEngine(VsaEngine value)
{
    engine = value;
}
/// <summary>
/// HasStackFrame tells the JScript runtime that this method keeps its locals in a pushed
/// StackFrame, which Eval pushes and pops by hand.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
public virtual String Eval(String expr)
{
    String return_value= null ;
    // Pushes a frame with slot 0 for expr and slot 1 for the return value onto the engine's
    // script-object stack. The finally block must pop it, or the engine stack stays unbalanced for
    // later calls.
    StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("expr", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(String).TypeHandle, 1), }, ((INeedEngine)(this)).GetEngine());
    try{
        // Copies the current C# values into the frame slots, so code evaluated against this engine
        // sees the same locals.
        Object[] locals = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        locals[0] = expr;
        locals[1] = return_value;
        // Evaluates the string with this instance's engine and converts the outcome to a JScript
        // string. An exception thrown here skips the rest of the try but still runs the pop in
        // finally.
        var result = Convert.ToString(Microsoft.JScript.Eval.JScriptEvaluate(expr, null, ((INeedEngine)(this)).GetEngine()),true) ;
        // Reads both slots back from the top frame so that any change made to the frame during
        // evaluation reaches the C# locals. return_value is then overwritten by the evaluated
        // result in any case.
        Object[] locals1 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        expr = Convert.ToString(locals1[0], true);
        return_value = Convert.ToString(locals1[1], true);
        return_value = result;
        // Writes the final values back into the frame before it is popped.
        Object[] locals2 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        locals2[0] = expr;
        locals2[1] = return_value;
    }
    finally{
      ((INeedEngine)(this)).GetEngine().PopScriptObject();
}
    return return_value;
}
/// <summary>
/// Computes the gamma function with a rational approximation. Two fixed 8-coefficient tables are
/// evaluated on a reduced argument z, and the result is then scaled back by recurrence. For k &lt;=
/// 0 it uses a reflection step: res holds a sign times pi divided by a sine term, k becomes 1 - k,
/// and at the end the result is res divided by the positive-side value.
/// </summary>
public virtual Object tgamma(Object x)
{
    ArrayObject gg= default (ArrayObject);
    ArrayObject gn= default (ArrayObject);
    Object res= default (Object);
    Object a1= default (Object);
    Object num= default (Object);
    Object sum= default (Object);
    Object k= default (Object);
    double j= default (double);
    Object z= default (Object);
    Object n= default (Object);
    Object tmp= default (Object);
    gg = Globals.ConstructArrayLiteral(new Object[]{-1.716185138865495, 24.76565080557592, -379.80425647094563, 629.3311553128184, 866.9662027904133, -31451.272968848367, -36144.413418691176, 66456.14382024054, });
    gn = Globals.ConstructArrayLiteral(new Object[]{-30.8402300119739, 315.35062697960416, -1015.1563674902192, -3107.771671572311, 22538.11842098015, 4755.846277527881, -134659.9598649693, -115132.2596755535, });
    // res starts as false; because false converts to boolean false, the final division at the end
    // runs only when the reflection branch has replaced it with a number.
    res = false;
    a1 = 0;
    num = 1;
    sum = 0;
    k = x;
    if (new Relational(59).EvaluateRelational(k, 0) <= 0) {
        // tmp is built from k and a small offset. If it converts to false (zero or NaN), the
        // method returns positive infinity instead of dividing by a zero sine.
        tmp = new Plus().EvaluatePlus(new NumericBinary(66).EvaluateNumericBinary(k, 1), 3.6e-16);
        if (Convert.ToBoolean(tmp, true)) {
            // The sign comes from a bitwise test of k with 1, which yields an integer; a nonzero
            // result picks -1. That sign times pi is divided by the sine of pi times tmp.
            res = new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(Convert.ToBoolean(new BitwiseBinary(52).EvaluateBitwiseBinary(k, 1), true) ? -1 : 1, Math.PI), Microsoft.JScript.MathObject.sin(Convert.ToNumber(new NumericBinary(64).EvaluateNumericBinary(Math.PI, tmp))));
            k = new NumericBinary(47).EvaluateNumericBinary(1, k);
        } else {
            return double.PositiveInfinity;
        }
    }
    // n keeps the reduced starting k so that after the series the code can tell which recurrence
    // direction to apply: n < k, n > k, or neither.
    n = k;
    if (new Relational(58).EvaluateRelational(k, 1) < 0) {
        Object kOld = k;
        k = new PostOrPrefixOperator(1).EvaluatePostOrPrefix(ref kOld);
        z = kOld;
    } else {
        // For k >= 1, a1 is k combined bitwise with 0, minus 1. JScript bitwise operators yield
        // 32-bit integers, so a1 is an integer, k - a1 is the shifted argument, and z is k - 1.
        a1 = new NumericBinary(47).EvaluateNumericBinary(new BitwiseBinary(50).EvaluateBitwiseBinary(k, 0), 1);
        k = new NumericBinary(47).EvaluateNumericBinary(k, a1);
        z = new NumericBinary(47).EvaluateNumericBinary(k, 1);
    }
    j = 0;
    // Runs exactly 8 passes, one per table entry. sum accumulates (sum + gg[j]) * z while num
    // follows Horner's scheme num * z + gn[j], giving a ratio of two polynomials in z.
    while (j < 8) {
        sum = new NumericBinary(64).EvaluateNumericBinary(new Plus().EvaluatePlus(sum, gg[j]), z);
        num = new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(num, z), gn[j]);
        j += 1;
    }
    // tmp = sum/num + 1 is the approximation at the shifted argument before scaling back.
    tmp = new Plus().EvaluatePlus(new NumericBinary(65).EvaluateNumericBinary(sum, num), 1);
    // When the starting k was below 1, n is smaller than the stepped k, and the value is divided
    // by n once to move back down.
    if (new Relational(58).EvaluateRelational(n, k) < 0) {
        tmp = new NumericBinary(65).EvaluateNumericBinary(tmp, n);
    } else if (new Relational(57).EvaluateRelational(n, k) > 0) {
        // For the shifted-down case, multiplies tmp by k a1 times, stepping k after each factor,
        // to rebuild the value at the original argument.
        for (j = 0; new Relational(58).EvaluateRelational(j, a1) < 0; j += 1) {
            tmp = new NumericBinary(64).EvaluateNumericBinary(tmp, k);
            Object kNext = k;
            k = new PostOrPrefixOperator(1).EvaluatePostOrPrefix(ref kNext);
        }
    }
    if (Convert.ToBoolean(res, true)) {
        tmp = new NumericBinary(65).EvaluateNumericBinary(res, tmp);
    }
    return tmp;
}
/// <summary>
/// Returns the natural log of the gamma function with a 6-term series, for use where the gamma
/// value itself would overflow. It computes temp = (x+5.5) - (x+0.5)*log(x+5.5) and res = constant
/// + sum of gn[j]/xplus with xplus stepped before each division. The result is log(c*res/x) - temp
/// for a fixed factor c. x must keep x+5.5 and the final log argument positive, or the logs give
/// NaN.
/// </summary>
public virtual Object lgamma(Object x)
{
    double j= default (double);
    ArrayObject gn= default (ArrayObject);
    Object res= default (Object);
    Object xplusf= default (Object);
    Object xplus= default (Object);
    Object temp= default (Object);
    Object sum= default (Object);
    j = 0;
    gn = Globals.ConstructArrayLiteral(new Object[]{76.18009172947146, -86.50532032941678, 24.01409824083091, -1.231739572450155, 0.001208650973866179, -5.395239384953e-06, });
    res = 1.000000000190015;
    xplus = xplusf = x;
    temp = new Plus().EvaluatePlus(xplus, 5.5);
    temp = new NumericBinary(47).EvaluateNumericBinary(temp, new NumericBinary(64).EvaluateNumericBinary(new Plus().EvaluatePlus(xplusf, 0.5), Microsoft.JScript.MathObject.log(Convert.ToNumber(temp))));
    // Exactly 6 passes, one per coefficient. xplus is stepped before it is used as a divisor, so
    // no term divides by the original x.
    while (j < 6) {
        Object xOld = xplus;
        xplus = new PostOrPrefixOperator(3).EvaluatePostOrPrefix(ref xOld);
        res = new Plus().EvaluatePlus(res, new NumericBinary(65).EvaluateNumericBinary(gn[j], xplus));
        j += 1;
    }
    sum = new NumericBinary(47).EvaluateNumericBinary(Microsoft.JScript.MathObject.log(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(2.5066282746310007, res), xplusf))), temp);
    return sum;
}
/// <summary>
/// Lower incomplete gamma gamma(a, x) as a power series: the first term is e^-x * x^a / a, and each
/// later term multiplies by x/(a+n). x == 0 returns 0 and a == 0 returns 1 before any series work.
/// The parameter a is reused as the running denominator, so it no longer holds the caller's value
/// after the first loop starts.
/// </summary>
public virtual Object igamma1(Object x, Object a)
{
    double j= default (double);
    Object term= default (Object);
    Object prev= default (Object);
    double t= default (double);
    Object fn= default (Object);
    if (new Equality(53).EvaluateEquality(x, 0)) {
        return 0;
    } else if (new Equality(53).EvaluateEquality(a, 0)) {
        return 1;
    }
    t = Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericUnary(47).EvaluateUnary(x)));
    // When e^-x is below fmin, the series would be negligible next to the full integral, so the
    // method returns tgamma(a), the limit as x grows.
    if (new Relational(58).EvaluateRelational(t, fmin) < 0) {
        return tgamma(a);
    }
    fn = term = new NumericBinary(65).EvaluateNumericBinary(t * Microsoft.JScript.MathObject.pow(Convert.ToNumber(x), Convert.ToNumber(a)), a);
    // The first phase stops as soon as adding a term leaves fn exactly unchanged in floating
    // point. If that never happens within 999 passes, control falls through to the second phase
    // with term, a and fn carried over.
    for (j = 1; j < 1000; j++) {
        a = new Plus().EvaluatePlus(a, 1);
        term = new NumericBinary(64).EvaluateNumericBinary(term, new NumericBinary(65).EvaluateNumericBinary(x, a));
        prev = fn;
        fn = new Plus().EvaluatePlus(fn, term);
        if (new Equality(53).EvaluateEquality(fn, prev)) {
            return fn;
        }
    }
    // Second phase: up to 2999 more passes that stop once the newest term is below fmin. A term
    // that never drops below fmin ends the loop by its count.
    for (j = 1; j < 3000; j++) {
        a = new Plus().EvaluatePlus(a, 1);
        term = new NumericBinary(64).EvaluateNumericBinary(term, new NumericBinary(65).EvaluateNumericBinary(x, a));
        fn = new Plus().EvaluatePlus(fn, term);
        if (new Relational(58).EvaluateRelational(term, fmin) < 0) {
            break;
        }
    }
    return fn;
}
/// <summary>
/// Upper incomplete gamma, found as the full gamma value minus the lower part from igamma1. It
/// inherits igamma1's early returns, so x == 0 gives tgamma(a) - 0.
/// </summary>
public virtual Object igamma2(Object x, Object a)
{
    Object res= default (Object);
    res = new NumericBinary(47).EvaluateNumericBinary(tgamma(a), igamma1(x, a));
    return res;
}
/// <summary>
/// Regularized lower incomplete gamma P(a, x), used by the gamma and chi-square cumulative
/// distributions. It chooses a series when x &lt; a+1 and a continued fraction otherwise. Both
/// paths run a fixed N passes with no convergence test, and both scale by exp(-x + a*log(x) -
/// lgamma(a)).
/// </summary>
public virtual Object rigamma1(Object x, Object a)
{
    Object lgammaa= default (Object);
    Object xmu= default (Object);
    Object t0= default (Object);
    Object prod= default (Object);
    Object res= default (Object);
    double n= default (double);
    Object u= default (Object);
    Object v= default (Object);
    Object A= default (Object);
    Object B= default (Object);
    Object N= default (Object);
    Object r= default (Object);
    // lgamma(a) and N are computed before the argument guard, so they are evaluated even when the
    // method goes on to return NaN.
    lgammaa = lgamma(a);
    u = a;
    v = new NumericBinary(65).EvaluateNumericBinary(1, a);
    t0 = v;
    xmu = new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(x, 1), a);
    A = 9.999999999999999e+29;
    B = new NumericBinary(65).EvaluateNumericBinary(1, xmu);
    prod = B;
    n = 1;
    // N is the pass count for either loop. It is derived from 8.5 times the log of a (of 1/a when
    // a < 1), plus 0.4*a, plus 17, so larger shape values or shape values far from 1 get more
    // passes.
    N = new NumericUnary(47).EvaluateUnary(new NumericUnary(40).EvaluateUnary(new Plus().EvaluatePlus(new Plus().EvaluatePlus(Microsoft.JScript.MathObject.log(!(new Relational(60).EvaluateRelational(a, 1) >= 0) ? Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(1, a)) : Convert.ToNumber(a)) * 8.5, new NumericBinary(64).EvaluateNumericBinary(a, 0.4)), 17)));
    // Negative x or non-positive a returns NaN rather than a probability.
    if (new Relational(58).EvaluateRelational(x, 0) < 0 || new Relational(59).EvaluateRelational(a, 0) <= 0) {
        return double.NaN;
    } else if (new Relational(58).EvaluateRelational(x, new Plus().EvaluatePlus(a, 1)) < 0) {
        // Series path: v starts at 1/a, and each pass steps u, multiplies t0 by x/u and adds it to
        // v, summing x^n divided by the rising product of a.
        while (new Relational(59).EvaluateRelational(n, N) <= 0) {
            Object uOld = u;
            u = new PostOrPrefixOperator(3).EvaluatePostOrPrefix(ref uOld);
            t0 = new NumericBinary(64).EvaluateNumericBinary(t0, new NumericBinary(65).EvaluateNumericBinary(x, u));
            v = new Plus().EvaluatePlus(v, t0);
            n += 1;
        }
        res = new NumericBinary(64).EvaluateNumericBinary(v, Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(new NumericUnary(47).EvaluateUnary(x), new NumericBinary(64).EvaluateNumericBinary(a, Microsoft.JScript.MathObject.log(Convert.ToNumber(x)))), lgammaa))));
    } else {
        // Continued-fraction path: xmu starts at x+1-a and grows by 2 per pass with r = -n(n-a). A
        // starts very large and B as 1/xmu, so A and B stay finite ratios, and prod accumulates
        // B*A. The result is 1 minus prod times the scaling factor.
        while (new Relational(59).EvaluateRelational(n, N) <= 0) {
            r = new NumericBinary(64).EvaluateNumericBinary(-n, new NumericBinary(47).EvaluateNumericBinary(n, a));
            xmu = new Plus().EvaluatePlus(xmu, 2);
            B = new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(r, B), xmu);
            A = new Plus().EvaluatePlus(xmu, new NumericBinary(65).EvaluateNumericBinary(r, A));
            B = new NumericBinary(65).EvaluateNumericBinary(1, B);
            prod = new NumericBinary(64).EvaluateNumericBinary(prod, new NumericBinary(64).EvaluateNumericBinary(B, A));
            n += 1;
        }
        res = new NumericBinary(47).EvaluateNumericBinary(1, new NumericBinary(64).EvaluateNumericBinary(prod, Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(new NumericUnary(47).EvaluateUnary(x), new NumericBinary(64).EvaluateNumericBinary(a, Microsoft.JScript.MathObject.log(Convert.ToNumber(x)))), lgammaa)))));
    }
    return res;
}
/// <summary>
/// Beta function B(x, y). When both arguments are &lt;= 0, it returns log(-1), which is NaN.
/// </summary>
public virtual Object tbeta(Object x, Object y)
{
    if (Microsoft.JScript.MathObject.max(x, y) <= 0) {
        return Microsoft.JScript.MathObject.log(-1);
    } else if (new Relational(58).EvaluateRelational(170, new Plus().EvaluatePlus(x, y)) < 0) {
        return Microsoft.JScript.MathObject.exp(Convert.ToNumber(lbeta(x, y)));
    } else {
        return new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(tgamma(x), tgamma(y)), tgamma(new Plus().EvaluatePlus(x, y)));
    }
}
/// <summary>
/// Log of the beta function as lgamma(x) + lgamma(y) - lgamma(x+y). It has no argument guard, so it
/// shares lgamma's domain.
/// </summary>
public virtual Object lbeta(Object x, Object y)
{
    Object res= default (Object);
    res = new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(lgamma(x), lgamma(y)), lgamma(new Plus().EvaluatePlus(x, y)));
    return res;
}
/// <summary>
/// Regularized incomplete beta I_x(a, b), used by the beta, F and t cumulative distributions. a
/// &lt;= 0 returns the large sentinel 1/fmin. b &lt;= 0 returns 0 below x = 1, 1 at x = 1, and
/// 1/fmin above. Otherwise a continued fraction runs for up to 200 passes.
/// </summary>
public virtual Object ribeta1(Object x, Object a, Object b)
{
    double i= default (double);
    Object aPrev= default (Object);
    Object bPrev= default (Object);
    Object aCur= default (Object);
    Object bCur= default (Object);
    Object prev= default (Object);
    Object term= default (Object);
    if (new Relational(59).EvaluateRelational(a, 0) <= 0) {
        return new NumericBinary(65).EvaluateNumericBinary(1, fmin);
    } else if (new Relational(59).EvaluateRelational(b, 0) <= 0) {
        if (new Relational(58).EvaluateRelational(x, 1) < 0) {
            return 0;
        } else if (new Equality(53).EvaluateEquality(x, 1)) {
            return 1;
        } else {
            return new NumericBinary(65).EvaluateNumericBinary(1, fmin);
        }
    } else if (new Relational(57).EvaluateRelational(x, new NumericBinary(65).EvaluateNumericBinary(new Plus().EvaluatePlus(a, 1), new Plus().EvaluatePlus(new Plus().EvaluatePlus(a, b), 2))) > 0) {
        return new NumericBinary(47).EvaluateNumericBinary(1, ribeta1(new NumericBinary(47).EvaluateNumericBinary(1, x), b, a));
    } else if (new Relational(59).EvaluateRelational(x, 0) <= 0) {
        return 0;
    } else {
        aPrev = 0.0;
        bPrev = 1.0;
        // The starting value is exp(a*log x + b*log(1-x) + lgamma(a+b) - lgamma a - lgamma b) / a,
        // the prefactor of the fraction. The two recurrences aPrev/aCur and bPrev/bCur hold the
        // numerator and denominator convergents.
        aCur = new NumericBinary(65).EvaluateNumericBinary(Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(a, Microsoft.JScript.MathObject.log(Convert.ToNumber(x))), new NumericBinary(64).EvaluateNumericBinary(b, Microsoft.JScript.MathObject.log(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(1, x))))), lgamma(new Plus().EvaluatePlus(a, b))), lgamma(a)), lgamma(b)))), a);
        bCur = 1.0;
        i = 0;
        while (i < 200) {
            prev = aCur;
            // Each pass applies two fraction terms, one built from -(a+i)(a+b+i)x and then, after
            // i is incremented, one from i(b-i)x. Each term updates both recurrences.
            term = new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(new Plus().EvaluatePlus(a, i)), new Plus().EvaluatePlus(new Plus().EvaluatePlus(a, b), i)), x), new NumericBinary(64).EvaluateNumericBinary(new Plus().EvaluatePlus(a, 2 * i), new Plus().EvaluatePlus(new Plus().EvaluatePlus(a, 2 * i), 1)));
            aPrev = new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(aPrev, term), aCur);
            bPrev = new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(bPrev, term), bCur);
            i += 1;
            term = new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(i, new NumericBinary(47).EvaluateNumericBinary(b, i)), x), new NumericBinary(64).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(a, 2 * i), 1), new Plus().EvaluatePlus(a, 2 * i)));
            aCur = new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(aCur, term), aPrev);
            bCur = new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(bCur, term), bPrev);
            // A zero denominator would make the ratio undefined, so aCur is set to the 1/fmin
            // sentinel and normalization is skipped for that pass.
            if (new Equality(53).EvaluateEquality(bCur, 0)) {
                aCur = new NumericBinary(65).EvaluateNumericBinary(1, fmin);
            } else {
                // Dividing all four values by bCur resets bCur to 1 and keeps the recurrences from
                // overflowing. Convergence is an exact match between the normalized aCur and its
                // value at the start of the pass.
                aPrev = new NumericBinary(65).EvaluateNumericBinary(aPrev, bCur);
                bPrev = new NumericBinary(65).EvaluateNumericBinary(bPrev, bCur);
                aCur = new NumericBinary(65).EvaluateNumericBinary(aCur, bCur);
                bCur = 1;
                if (new Equality(53).EvaluateEquality(aCur, prev)) {
                    //converged
                    break;
                }
            }
        }
        return aCur;
    }
}
/// <summary>
/// n is combined bitwise with 0, which leaves a 32-bit integer. Negative values give 0; otherwise
/// the result is tgamma(n+1), so for example n = 5 gives about 120, subject to tgamma's
/// approximation error.
/// </summary>
public virtual Object Factorial(Object n)
{
    Object res= default (Object);
    n = new BitwiseBinary(50).EvaluateBitwiseBinary(n, 0);
    res = new Relational(58).EvaluateRelational(n, 0) < 0 ? 0 : tgamma(new Plus().EvaluatePlus(n, 1));
    return res;
}
/// <summary>
/// Number of ordered selections n!/(n-k)!, built as the product of j from n-k+1 up to n, with both
/// inputs made integers by a bitwise step. Example: n = 5, k = 2 multiplies 4 by 5 to get 20. When
/// k &lt;= 0 the start exceeds n, so the result stays 1.
/// </summary>
public virtual Object permutation(Object n, Object k)
{
    Object res= default (Object);
    Object j= default (Object);
    res = 1.0;
    n = new BitwiseBinary(50).EvaluateBitwiseBinary(n, 0);
    k = new BitwiseBinary(50).EvaluateBitwiseBinary(k, 0);
    for (j = new Plus().EvaluatePlus(new NumericBinary(47).EvaluateNumericBinary(n, k), 1); new Relational(59).EvaluateRelational(j, n) <= 0; j = new PostOrPrefixOperator(1).EvaluatePostOrPrefix(ref j)) {
        res = new NumericBinary(64).EvaluateNumericBinary(res, j);
    }
    return res;
}
/// <summary>
/// Binomial coefficient C(n, m) with integer inputs. If 2m &lt; n, m is replaced by n-m so the loop
/// runs over the shorter range. Each pass multiplies by the next m and divides by j, and after pass
/// j, res equals C(m0+j, j). Example: n = 5, m = 2 switches m to 3, then 4/1 = 4 and 4*5/2 = 10.
/// </summary>
public virtual Object combine(Object n, Object m)
{
    double j= default (double);
    Object res= default (Object);
    Object mOld= default (Object);
    j = 1;
    res = 1.0;
    n = new BitwiseBinary(50).EvaluateBitwiseBinary(n, 0);
    m = new BitwiseBinary(50).EvaluateBitwiseBinary(m, 0);
    if (new Relational(58).EvaluateRelational(new NumericBinary(64).EvaluateNumericBinary(2, m), n) < 0) {
        m = new NumericBinary(47).EvaluateNumericBinary(n, m);
    }
    mOld = m;
    m = new PostOrPrefixOperator(3).EvaluatePostOrPrefix(ref mOld);
    while (new Relational(59).EvaluateRelational(m, n) <= 0) {
        res = new NumericBinary(64).EvaluateNumericBinary(res, m);
        res = new NumericBinary(65).EvaluateNumericBinary(res, j);
        mOld = m;
        m = new PostOrPrefixOperator(3).EvaluatePostOrPrefix(ref mOld);
        j += 1;
    }
    // floor drops any fractional residue left by the alternating multiply and divide.
    return Microsoft.JScript.MathObject.floor(Convert.ToNumber(res));
}
/// <summary>
/// Smooth maximum of x and k: k + log(1 + e^(x-k)). Example: x = k = 0 gives log 2, about 0.693. A
/// large x-k makes exp return Infinity, and so does the result.
/// </summary>
public virtual Object SoftPlus(Object x, Object k)
{
    Object res= default (Object);
    res = new Plus().EvaluatePlus(Microsoft.JScript.MathObject.log(1 + Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(x, k)))), k);
    return res;
}
/// <summary>
/// Smooth minimum: k - log(1 + e^(k-x)), the mirror of SoftPlus, approaching x when x is far below
/// k.
/// </summary>
public virtual Object SoftMinus(Object x, Object k)
{
    Object res= default (Object);
    res = new NumericBinary(47).EvaluateNumericBinary(k, Microsoft.JScript.MathObject.log(1 + Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(k, x)))));
    return res;
}
/// <summary>
/// Logistic function returned as a double. Example: x = 0 gives 1/(1+1) = 0.5.
/// </summary>
public virtual double Sigmoid(Object x)
{
    double res= default (double);
    //Sigmoid(x) = 1/(1+exp(-x))
res = 1 / (1 + Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericUnary(47).EvaluateUnary(x))));
    return res;
}
/// <summary>
/// Defined for -1 &lt; x &lt; 1. Example: x = 0.5 gives 0.5*log 3, about 0.549. At x = 1 the
/// division gives Infinity, and beyond that the log of a negative number gives NaN.
/// </summary>
public virtual double Fisher(Object x)
{
    double res= default (double);
    //Fisher(x)=0.5*Math.log((1+x)/(1-x))
res = Microsoft.JScript.MathObject.log(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new Plus().EvaluatePlus(1.0, x), new NumericBinary(47).EvaluateNumericBinary(1.0, x)))) / 2;
    return res;
}
/// <summary>
/// Computes the hyperbolic tangent of x via (1 - e^y)/(1 + e^y). The sign is arranged so the
/// exponent y is never positive and exp cannot overflow.
/// </summary>
public virtual double FisherInv(Object x)
{
    double ls= default (double);
    double dt= default (double);
    double res= default (double);
    ls = 0;
    // Doubles x. If the result is positive, it is negated and the formula already yields tanh.
    // Otherwise ls is set so the sign is flipped back afterwards. Example: x = 0.5 gives y = -1
    // and (1 - e^-1)/(1 + e^-1), about 0.462.
    x = new NumericBinary(64).EvaluateNumericBinary(x, 2.0);
    if (new Relational(58).EvaluateRelational(0.0, x) < 0) {
        x = new NumericUnary(47).EvaluateUnary(x);
    } else {
        ls = 1;
    }
    dt = Microsoft.JScript.MathObject.exp(Convert.ToNumber(x));
    dt = (1 - dt) / (1 + dt);
    if (Convert.ToBoolean(ls)) {
        dt = -dt;
    }
    res = dt;
    return res;
}
/// <summary>
/// Error function from a 28-entry coefficient table evaluated by a two-term backward recurrence.
/// The intermediate res is the complementary value for |x|. Negative inputs are mirrored first, and
/// the sign is restored by the final choice between 1 - res and res - 1.
/// </summary>
public virtual Object erf(Object x)
{
    ArrayObject cof= default (ArrayObject);
    Object ncof= default (Object);
    bool ls= default (bool);
    Object d= default (Object);
    Object dd= default (Object);
    Object j= default (Object);
    Object tmp= default (Object);
    Object tmp_g= default (Object);
    Object res= default (Object);
    cof = Globals.ConstructArrayLiteral(new Object[]{-1.3026537197817094, 0.6419697923564902, 0.019476473204185836, -0.00956151478680863, -0.000946595344482036, 0.000366839497852761, 4.2523324806907e-05, -2.0278578112534e-05, -1.624290004647e-06, 1.30365583558e-06, 1.5626441722e-08, -8.5238095915e-08, 6.529054439e-09, 5.059343495e-09, -9.91364156e-10, -2.27365122e-10, 9.6467911e-11, 2.394038e-12, -6.886027e-12, 8.94487e-13, 3.13092e-13, -1.12708e-13, 3.81e-16, 7.106e-15, -1.523e-15, -9.4e-17, 1.21e-16, -2.8e-17, });
// ncof starts at the last index, 27. The loop uses entries 27 down to 1, and entry 0 is added in
// the closing formula.
ncof = new NumericBinary(47).EvaluateNumericBinary(cof.length, 1);
    ls = false;
    d = 0;
    dd = 0;
if (new Relational(58).EvaluateRelational(x, 0.0) < 0) {
        x = new NumericUnary(47).EvaluateUnary(x);
        ls = true;
    }
    // j = 2/(2+|x|) maps 0..Infinity into (0, 1]; tmp = 4j - 2 is the recurrence variable.
    // Example: x = 0 gives j = 1 and tmp = 2.
    j = new NumericBinary(65).EvaluateNumericBinary(2.0, new Plus().EvaluatePlus(2.0, x));
tmp = new NumericBinary(47).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(4.0, j), 2.0);
    // Each pass sets d = tmp*d - dd + cof[ncof] and shifts the old d into dd, stepping ncof while
    // it stays above 0.
    while (new Relational(57).EvaluateRelational(ncof, 0) > 0) {
        tmp_g = d;
        d = new Plus().EvaluatePlus(new NumericBinary(47).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(tmp, d), dd), cof[new Object[]{ncof}]);
        dd = tmp_g;
        Object ncofOld = ncof;
        ncof = new PostOrPrefixOperator(0).EvaluatePostOrPrefix(ref ncofOld);
    }
    // res = j * exp(-x^2 + 0.5*(cof[0] + tmp*d) - dd), which lies between 0 and 1 for the mirrored
    // non-negative x.
    res = new NumericBinary(64).EvaluateNumericBinary(j, Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(new Plus().EvaluatePlus(new NumericBinary(64).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(x), x), new NumericBinary(64).EvaluateNumericBinary(0.5, new Plus().EvaluatePlus(cof[0], new NumericBinary(64).EvaluateNumericBinary(tmp, d)))), dd))));
    return !ls ? new NumericBinary(47).EvaluateNumericBinary(1.0, res) : new NumericBinary(47).EvaluateNumericBinary(res, 1.0);
}
/// <summary>
/// Complement 1 - erf(x), so its accuracy is bounded by erf's absolute error.
/// </summary>
public virtual Object erfc(Object x)
{
    Object res= default (Object);
    res = new NumericBinary(47).EvaluateNumericBinary(1.0, erf(x));
    return res;
}
/// <summary>
/// Inverse error function via erfinv(p) = erfcinv(1 - p), so the valid range -1 &lt; p &lt; 1 maps
/// onto 0 &lt; 1-p &lt; 2.
/// </summary>
public virtual Object erfinv(Object p)
{
    Object res= default (Object);
    res = erfcinv(new NumericBinary(47).EvaluateNumericBinary(1.0, p));
    return res;
}
/// <summary>
/// Inverse complementary error function. Out-of-range p returns the fixed values -100 (p &gt;= 2)
/// or 100 (p &lt;= 0) instead of infinities. Otherwise a rational starting guess is refined by two
/// Halley steps.
/// </summary>
public virtual Object erfcinv(Object p)
{
    double i= default (double);
    Object res= default (Object);
    Object err= default (Object);
    Object tmp1= default (Object);
    double tmp2= default (double);
    i = 0;
if (new Relational(60).EvaluateRelational(p, 2.0) >= 0) {
        //p>=2
return -100;
    } else if (new Relational(59).EvaluateRelational(p, 0.0) <= 0) {
        return 100;
    } else {
// tmp1 folds p into (0, 1] by taking 2 - p when p >= 1. The sign is restored at the return, since
// erfc(-y) = 2 - erfc(y).
tmp1 = !(new Relational(58).EvaluateRelational(p, 1.0) < 0) ? new NumericBinary(47).EvaluateNumericBinary(2.0, p) : p;
        // tmp2 = sqrt(-2*log(tmp1/2)) is the variable of the starting guess. Example: p = 1 gives
        // tmp1 = 1 and tmp2 = sqrt(2 log 2), about 1.177, and a starting guess near 0.
        tmp2 = Microsoft.JScript.MathObject.sqrt(-2 * Microsoft.JScript.MathObject.log(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(tmp1, 2.0))));
        //Halley step 2 times
res = -0.70711 * ((2.30753 + tmp2 * 0.27061) / (1 + tmp2 * (0.99229 + tmp2 * 0.04481)) - tmp2);
        // Each Halley step uses err = erfc(res) - tmp1 and the derivative term, a constant times
        // exp(-res^2), so each step calls erfc once.
        for (i = 0; i < 2; i++) {
            err = new NumericBinary(47).EvaluateNumericBinary(erfc(res), tmp1);
            res = new Plus().EvaluatePlus(res, new NumericBinary(65).EvaluateNumericBinary(err, new NumericBinary(47).EvaluateNumericBinary(1.1283791670955126 * Microsoft.JScript.MathObject.exp(-Convert.ToNumber(res) * Convert.ToNumber(res)), new NumericBinary(64).EvaluateNumericBinary(res, err))));
        }
return !(new Relational(58).EvaluateRelational(p, 1) < 0) ? new NumericUnary(47).EvaluateUnary(res) : res;
    }
}
/// <summary>
/// Normal density. When sd &lt;= fmin, the distribution is treated as a point mass, giving 1
/// exactly at x == avr and 0 elsewhere.
/// </summary>
public virtual Object NormDist(Object x, Object avr, Object sd)
{
    Object res= default (Object);
    //normal distribution PDF
if (new Relational(59).EvaluateRelational(sd, fmin) <= 0) {
        //if sd is 0, function is step function
res = !new Equality(53).EvaluateEquality(x, avr) ? 0 : 1;
    } else {
        // Standardizes x to z = (x-avr)/sd, then reuses sd to hold sd times a fixed factor. The
        // result is exp(-z^2/2) divided by that product. Example: x = avr, sd = 1 gives 1/2.5066,
        // about 0.399.
        x = new NumericBinary(47).EvaluateNumericBinary(x, avr);
        x = new NumericBinary(65).EvaluateNumericBinary(x, sd);
        sd = new NumericBinary(64).EvaluateNumericBinary(sd, 2.506628274631);
        res = new NumericBinary(65).EvaluateNumericBinary(Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(x), x), 2))), sd);
    }
    return res;
}
/// <summary>
/// Normal cumulative probability as erfc((avr - x)/(c*sd))/2 for a fixed factor c. Example: x = avr
/// gives erfc(0)/2 = 0.5. The test is the mirror of NormDist's, so sd &lt;= fmin uses a step at
/// avr.
/// </summary>
public virtual Object NormCumulativeDist(Object x, Object avr, Object sd)
{
    Object res= default (Object);
    //normal distribution CDF
if (new Relational(58).EvaluateRelational(fmin, sd) < 0) {
        //normal error function
res = new NumericBinary(65).EvaluateNumericBinary(erfc(new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(avr, x), new NumericBinary(64).EvaluateNumericBinary(1.4142135623730951, sd))), 2);
    } else {
        //step function
            res = new Relational(58).EvaluateRelational(x, avr) < 0 ? 0 : 1;
         
    }
    return res;
}
/// <summary>
/// Lognormal density: the normal density of log x divided by x. Both x and sd must exceed fmin,
/// otherwise 0 is returned; here a tiny sd gives 0, not a step.
/// </summary>
public virtual Object LogNormDist(Object x, Object avr, Object sd)
{
    Object res= default (Object);
    if (new Relational(58).EvaluateRelational(fmin, Microsoft.JScript.MathObject.min(x, sd)) < 0) {
        res = new NumericBinary(65).EvaluateNumericBinary(NormDist(Microsoft.JScript.MathObject.log(Convert.ToNumber(x)), avr, sd), x);
    } else {
        res = 0.0;
    }
    return res;
}
/// <summary>
/// Lognormal cumulative probability as the normal CDF of log x, with the same fmin guard on x and
/// sd and 0 otherwise.
/// </summary>
public virtual Object LogNormCumulativeDist(Object x, Object avr, Object sd)
{
    Object res= default (Object);
    if (new Relational(58).EvaluateRelational(fmin, Microsoft.JScript.MathObject.min(x, sd)) < 0) {
        res = NormCumulativeDist(Microsoft.JScript.MathObject.log(Convert.ToNumber(x)), avr, sd);
    } else {
        res = 0.0;
    }
    return res;
}
/// <summary>
/// Beta density x^(a-1) * (1-x)^(b-1) / B(a,b). Shape values below fmin return 0. x itself is not
/// range-checked, so pow of a negative base with a fractional exponent yields NaN.
/// </summary>
public virtual Object BetaDist(Object x, Object a, Object b)
{
    Object res= default (Object);
    if (new Relational(58).EvaluateRelational(a, fmin) < 0) {
        res = 0;
    } else if (new Relational(58).EvaluateRelational(b, fmin) < 0) {
        res = 0;
    } else {
        res = new NumericBinary(65).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(x), Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(a, 1.0))) * Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(1.0, x)), Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(b, 1.0))), tbeta(a, b));
    }
    return res;
}
/// <summary>
/// Cumulative beta probability, passed straight to ribeta1 with all of that method's edge returns.
/// </summary>
public virtual Object BetaCumulativeDist(Object x, Object a, Object b)
{
    Object res= default (Object);
    res = ribeta1(x, a, b);
    return res;
}
/// <summary>
/// Gamma density with shape k and scale t, computed as exp((k-1)*log x - x/t - lgamma(k) - k*log
/// t). Working in logs lets a large k avoid an overflowing gamma value. x and t must be positive
/// for their logs to be finite.
/// </summary>
public virtual double GammaDist(Object x, Object k, Object t)
{
    double res= default (double);
    res = Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(k, 1), Microsoft.JScript.MathObject.log(Convert.ToNumber(x))), new NumericBinary(65).EvaluateNumericBinary(x, t)), lgamma(k)), new NumericBinary(64).EvaluateNumericBinary(k, Microsoft.JScript.MathObject.log(Convert.ToNumber(t))))));
    return res;
}
/// <summary>
/// Gamma cumulative probability as rigamma1(x/t, k). Negative x/t or k &lt;= 0 yields NaN from
/// rigamma1's guard.
/// </summary>
public virtual Object GammaCumulativeDist(Object x, Object k, Object t)
{
    Object res= default (Object);
    res = rigamma1(new NumericBinary(65).EvaluateNumericBinary(x, t), k);
    return res;
}
/// <summary>
/// F density with m1 = df1/2 and m2 = df2/2: (df1/df2)^m1 / B(m1,m2) * x^(m1-1) / (1 +
/// x*df1/df2)^((df1+df2)/2). x &lt;= fmin or any df below fmin returns 0.
/// </summary>
public virtual Object FDist(Object x, Object df1, Object df2)
{
    Object m1= default (Object);
    Object m2= default (Object);
    Object n= default (Object);
    if (new Relational(59).EvaluateRelational(x, fmin) <= 0 || new Relational(58).EvaluateRelational(Microsoft.JScript.MathObject.min(df1, df2), fmin) < 0) {
        return 0.0;
    } else {
        m1 = new NumericBinary(65).EvaluateNumericBinary(df1, 2.0);
        m2 = new NumericBinary(65).EvaluateNumericBinary(df2, 2.0);
        n = new NumericBinary(65).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(df1, df2)), Convert.ToNumber(m1)), tbeta(m1, m2));
        return new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(n, Microsoft.JScript.MathObject.pow(Convert.ToNumber(x), Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(m1, 1.0)))), Microsoft.JScript.MathObject.pow(Convert.ToNumber(new Plus().EvaluatePlus(1.0, new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(x, df1), df2))), Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new Plus().EvaluatePlus(df1, df2), 2))));
    }
}
/// <summary>
/// F cumulative probability as I_y(df1/2, df2/2) with y = df1/(df1 + df2/x), which equals
/// df1*x/(df1*x + df2), with the same guard as FDist.
/// </summary>
public virtual Object FCumulativeDist(Object x, Object df1, Object df2)
{
    if (new Relational(59).EvaluateRelational(x, fmin) <= 0 || new Relational(58).EvaluateRelational(Microsoft.JScript.MathObject.min(df1, df2), fmin) < 0) {
        return 0.0;
    } else {
        return ribeta1(new NumericBinary(65).EvaluateNumericBinary(df1, new Plus().EvaluatePlus(df1, new NumericBinary(65).EvaluateNumericBinary(df2, x))), new NumericBinary(65).EvaluateNumericBinary(df1, 2), new NumericBinary(65).EvaluateNumericBinary(df2, 2));
    }
}
/// <summary>
/// Chi-square density x^(k/2-1) * e^(-x/2) / (2^(k/2) * gamma(k/2)). A k below fmin is a point mass
/// at 0. Example: k = 2, x = 2 gives e^-1/2, about 0.184.
/// </summary>
public virtual Object ChiSqDist(Object x, Object k)
{
    Object k2= default (Object);
    if (new Relational(58).EvaluateRelational(x, 0.0) < 0) {
        return 0.0;
    } else if (new Relational(58).EvaluateRelational(k, fmin) < 0) {
        if (new Relational(58).EvaluateRelational(x, fmin) < 0) {
            return 1.0;
        } else {
            return 0.0;
        }
    } else if (new Relational(58).EvaluateRelational(x, fmin) < 0) {
        return 0.0;
    }
k2 = new NumericBinary(65).EvaluateNumericBinary(k, 2.0);
    return new NumericBinary(65).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(x), Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(k2, 1.0))) * Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(x), 2.0))), new NumericBinary(64).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(2, Convert.ToNumber(k2)), tgamma(k2)));
}
/// <summary>
/// Chi-square cumulative probability via rigamma1(x/2, k/2). For k below fmin it is a step: 1 once
/// x &gt;= k, otherwise 0.
/// </summary>
public virtual Object ChiSqCumulativeDist(Object x, Object k)
{
    if (new Relational(58).EvaluateRelational(x, 0.0) < 0) {
        return 0.0;
    } else if (new Relational(58).EvaluateRelational(k, fmin) < 0) {
        return !(new Relational(58).EvaluateRelational(x, k) < 0) ? 1.0 : 0.0;
    } else if (new Relational(58).EvaluateRelational(x, fmin) < 0) {
        return 0.0;
    }
return rigamma1(new NumericBinary(65).EvaluateNumericBinary(x, 2.0), new NumericBinary(65).EvaluateNumericBinary(k, 2.0));
}
/// <summary>
/// Student t density. df is raised to at least 1, and the density is (1 + x^2/df)^(-(df+1)/2) *
/// gamma((df+1)/2) / gamma(df/2) / sqrt(df*pi). Example: df = 1, x = 0 gives 1/pi, about 0.318.
/// </summary>
public virtual Object TDist(Object x, Object df)
{
    if (new Relational(58).EvaluateRelational(df, 1.0) < 0) {
        df = 1.0;
    }
    return new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(new Plus().EvaluatePlus(1.0, new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(x, x), df))), Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(new Plus().EvaluatePlus(df, 1.0)), 2))), tgamma(new NumericBinary(65).EvaluateNumericBinary(new Plus().EvaluatePlus(df, 1.0), 2.0))), tgamma(new NumericBinary(65).EvaluateNumericBinary(df, 2.0))), Microsoft.JScript.MathObject.sqrt(Convert.ToNumber(new NumericBinary(64).EvaluateNumericBinary(df, Math.PI))));
}
/// <summary>
/// Student t cumulative probability. Half of I_y(df/2, 1/2) with y = df/(df + x^2) is the tail
/// beyond |x|, and the sign of x picks the tail or 1 minus it. Example: x = 0 makes ribeta1 flip to
/// 1 - I_0 = 1, so res = 0.5 and the result is 0.5.
/// </summary>
public virtual Object TCumulativeDist(Object x, Object df)
{
    Object res= default (Object);
    if (new Relational(58).EvaluateRelational(df, 1.0) < 0) {
        df = 1.0;
    }
    res = new NumericBinary(65).EvaluateNumericBinary(ribeta1(new NumericBinary(65).EvaluateNumericBinary(df, new Plus().EvaluatePlus(df, new NumericBinary(64).EvaluateNumericBinary(x, x))), new NumericBinary(65).EvaluateNumericBinary(df, 2), 0.5), 2);
    return !(new Relational(58).EvaluateRelational(x, 0.0) < 0) ? new NumericBinary(47).EvaluateNumericBinary(1.0, res) : res;
}
/// <summary>
/// Exponential density at k with rate p: p*e^(-p*k). Negative k or non-positive p returns 0.
/// Example: k = 1, p = 1 gives about 0.368.
/// </summary>
public virtual Object ExponDist(Object k, Object p)
{
    if (!(new Relational(59).EvaluateRelational(0.0, k) <= 0) || !(new Relational(58).EvaluateRelational(0.0, p) < 0)) {
        return 0.0;
    } else {
        return new NumericBinary(64).EvaluateNumericBinary(p, Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(64).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(p), k))));
    }
}
/// <summary>
/// Exponential cumulative probability 1 - e^(-p*k), with the same guard as ExponDist. Example: k =
/// 1, p = 1 gives about 0.632.
/// </summary>
public virtual Object ExponCumulativeDist(Object k, Object p)
{
    if (!(new Relational(59).EvaluateRelational(0.0, k) <= 0) || !(new Relational(58).EvaluateRelational(0.0, p) < 0)) {
        return 0.0;
    } else {
        return 1 - Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericBinary(64).EvaluateNumericBinary(new NumericUnary(47).EvaluateUnary(p), k)));
    }
}
/// <summary>
/// Cauchy density b/(pi*(b^2 + (x-m)^2)), which stores its result in the parameter x. Non-positive
/// b returns 0.
/// </summary>
public virtual Object CauchyDist(Object x, Object m, Object b)
{
    Object res= default (Object);
    if (new Relational(58).EvaluateRelational(0.0, b) < 0) {
        x = new NumericBinary(65).EvaluateNumericBinary(b, (Math.PI * (Microsoft.JScript.MathObject.pow(Convert.ToNumber(b), 2) + Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(x, m)), 2))));
    } else {
        x = 0.0;
    }
    res = x;
    return res;
}
/// <summary>
/// Cauchy cumulative probability 0.5 + atan((x-m)/b)/pi, so x = m gives 0.5. Non-positive b returns
/// 0.
/// </summary>
public virtual Object CauchyCumulativeDist(Object x, Object m, Object b)
{
    Object res= default (Object);
    if (new Relational(58).EvaluateRelational(0.0, b) < 0) {
        x = 0.5 + Microsoft.JScript.MathObject.atan(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(47).EvaluateNumericBinary(x, m), b))) / Math.PI;
    } else {
        x = 0.0;
    }
    res = x;
    return res;
}
/// <summary>
/// Pareto density a*(b/x)^a/x for x &gt;= b. The guard requires only the larger of a and b to be
/// positive. Example: a = 2, b = 1, x = 2 gives 2*0.25/2 = 0.25.
/// </summary>
public virtual Object ParetoDist(Object x, Object a, Object b)
{
    if (!(new Relational(58).EvaluateRelational(x, b) < 0) && !(Microsoft.JScript.MathObject.max(a, b) <= 0)) {
        return new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(a, Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(b, x)), Convert.ToNumber(a))), x);
    } else {
        return 0.0;
    }
}
/// <summary>
/// Pareto cumulative probability 1 - (b/x)^a, with the same guard. Example: a = 2, b = 1, x = 2
/// gives 0.75.
/// </summary>
public virtual Object ParetoCumulativeDist(Object x, Object a, Object b)
{
    if (!(new Relational(58).EvaluateRelational(x, b) < 0) && !(Microsoft.JScript.MathObject.max(a, b) <= 0)) {
        return 1 - Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(65).EvaluateNumericBinary(b, x)), Convert.ToNumber(a));
    } else {
        return 0.0;
    }
}
/// <summary>
/// Binomial probability of exactly x successes. x and n are made integers, then clamped to n &gt;=
/// 1 and 0 &lt;= x &lt;= n, and p to [0, 1]. Example: x = 1, n = 2, p = 0.5 gives 0.25 times
/// combine(2,1) = 2, which is 0.5.
/// </summary>
public virtual Object BinomDist(Object x, Object n, Object p)
{
    x = new BitwiseBinary(50).EvaluateBitwiseBinary(x, 0);
    n = new BitwiseBinary(50).EvaluateBitwiseBinary(n, 0);
    if (new Relational(58).EvaluateRelational(n, 1) < 0) {
        n = 1;
    }
    if (new Relational(58).EvaluateRelational(x, 0) < 0) {
        x = 0;
    }
    if (new Relational(58).EvaluateRelational(n, x) < 0) {
        x = n;
    }
    if (new Relational(58).EvaluateRelational(p, 0.0) < 0) {
        p = 0.0;
    } else if (new Relational(58).EvaluateRelational(1.0, p) < 0) {
        p = 1.0;
    }
    return new NumericBinary(64).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(1.0, p)), Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(n, x))) * Microsoft.JScript.MathObject.pow(Convert.ToNumber(p), Convert.ToNumber(x)), combine(n, x));
}
/// <summary>
/// Binomial cumulative probability, clamped the same way as BinomDist, summing the terms for i =
/// 0..x. Each pass calls combine, so the cost grows with x times n. Example: x = 1, n = 2, p = 0.5
/// gives 0.25 + 0.5 = 0.75.
/// </summary>
public virtual Object BinomCumulativeDist(Object x, Object n, Object p)
{
    Object res= default (Object);
    double i= default (double);
    x = new BitwiseBinary(50).EvaluateBitwiseBinary(x, 0);
    n = new BitwiseBinary(50).EvaluateBitwiseBinary(n, 0);
    if (new Relational(58).EvaluateRelational(n, 1) < 0) {
        n = 1;
    }
    if (new Relational(58).EvaluateRelational(x, 0) < 0) {
        x = 0;
    }
    if (new Relational(58).EvaluateRelational(n, x) < 0) {
        x = n;
    }
    if (new Relational(58).EvaluateRelational(p, 0.0) < 0) {
        p = 0.0;
    } else if (new Relational(58).EvaluateRelational(1.0, p) < 0) {
        p = 1.0;
    }
    res = 0;
    for (i = 0; new Relational(59).EvaluateRelational(i, x) <= 0; i += 1) {
        res = new Plus().EvaluatePlus(res, new NumericBinary(64).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(1.0, p)), Convert.ToNumber(new NumericBinary(47).EvaluateNumericBinary(n, i))) * Microsoft.JScript.MathObject.pow(Convert.ToNumber(p), i), combine(n, i)));
    }
    return res;
}
/// <summary>
/// Poisson probability p^x/x! * e^-p. x is clamped to at least 0 before the integer step, and p is
/// clamped to at least 0. x! comes from Factorial, so it is the approximate tgamma value.
/// </summary>
public virtual Object PoissonDist(Object x, Object p)
{
    if (new Relational(58).EvaluateRelational(x, 0) < 0) {
        x = 0;
    }
    x = new BitwiseBinary(50).EvaluateBitwiseBinary(x, 0);
    if (new Relational(58).EvaluateRelational(p, 0.0) < 0) {
        p = 0.0;
    }
    return new NumericBinary(64).EvaluateNumericBinary(new NumericBinary(65).EvaluateNumericBinary(Microsoft.JScript.MathObject.pow(Convert.ToNumber(p), Convert.ToNumber(x)), Factorial(x)), Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericUnary(47).EvaluateUnary(p))));
}
/// <summary>
/// Poisson cumulative probability without factorials: prob holds p^i/i!, built by multiplying by
/// p/i each pass. res starts at 1 for i = 0, and one e^-p factor is applied at the end. Example: x
/// = 1, p = 1 gives (1+1)*e^-1, about 0.736.
/// </summary>
public virtual Object PoissonCumulativeDist(Object x, Object p)
{
    Object res= default (Object);
    double i= default (double);
    Object prob= default (Object);
res = 0.0;
    if (new Relational(58).EvaluateRelational(x, 0) < 0) {
        x = 0;
    }
    x = new BitwiseBinary(50).EvaluateBitwiseBinary(x, 0);
    if (new Relational(58).EvaluateRelational(p, 0.0) < 0) {
        p = 0.0;
    }
    prob = 1.0;
    res = 1.0;
    for (i = 1; new Relational(59).EvaluateRelational(i, x) <= 0; i++) {
        prob = new NumericBinary(65).EvaluateNumericBinary(new NumericBinary(64).EvaluateNumericBinary(prob, p), i);
        res = new Plus().EvaluatePlus(res, prob);
    }
    return new NumericBinary(64).EvaluateNumericBinary(res, Microsoft.JScript.MathObject.exp(Convert.ToNumber(new NumericUnary(47).EvaluateUnary(p))));
}
}
#pragma warning restore 168
    #pragma warning restore 219
#pragma warning restore 618
#pragma warning restore 612
}
