/*
 * Checks JsEval in two ways: Eval runs script text that calls the class's functions by bare name
 * and returns the result as a string, while Check calls each numeric function directly through
 * reflection and compares it with a reference value. Each theory row gives the function name, the
 * expected value and then the arguments, which xUnit gathers into the params array. The rows also
 * fix argument order and edge behaviour: clamping, a step function, zero outside the support and
 * finite ends for erfcinv.
 */
using System;
using JsEvaluator;
using Xunit;

namespace JsEvaluator.Tests {
// Reference values are scipy.special's and scipy.stats'.
public class JsEvalTests {
    /// <summary>
    /// xUnit builds a new instance of the class for each test case, so no case sees state left by
    /// another.
    /// </summary>
    private readonly JsEval js = new JsEval();

    // Calls the named function as a caller would and compares it with the reference, to ten digits.
    private void Check(String name, double expected, Object[] args)
    {
        // GetMethod finds only public methods, and Invoke passes the row's boxed doubles as they
        // are; the result is widened to double whatever numeric type it has.
        double actual = System.Convert.ToDouble(typeof(JsEval).GetMethod(name).Invoke(js, args));
        // The tolerance is relative, e.g. 24 × 1e-10 for tgamma(5); an expected value of 0 gives a
        // tolerance of 0, so zero cases must match exactly.
        Assert.Equal(expected, actual, Math.Abs(expected) * 1e-10);
    }

    [Fact]
    public void EvalRunsExpressionsWithTheClassFunctions()
    {
        // tgamma(5) is 24 and Math.sqrt(4) is 2, giving 26; the next line's 2e-30 means fmin is
        // 1e-30.
        Assert.Equal("26", js.Eval("tgamma(5) + Math.sqrt(4)"));
        Assert.Equal("2e-30", js.Eval("fmin * 2"));
        Assert.Equal("undefined", js.Eval(""));
        // Malformed source throws rather than yielding a result string.
        Assert.ThrowsAny<Exception>(() => js.Eval("1 +"));
        Assert.Equal("0.5", js.Eval("Sigmoid(0)"));
    }

    /// <summary>
    /// igamma1 and igamma2 here add up to Γ(3) = 2 (0.6466 + 1.3534), and rigamma1(2, 3) is 0.6466
    /// / 2, so the first argument is the point and the second the shape.
    /// </summary>
    [Theory]
    [InlineData("tgamma", 24.0, 5.0)]
    [InlineData("tgamma", 1.7724538509055159, 0.5)]
    [InlineData("tgamma", 2.363271801207355, -1.5)]
    [InlineData("lgamma", 1.428072326665388, 3.7)]
    [InlineData("igamma1", 0.6466471676338728, 2.0, 3.0)]
    [InlineData("igamma2", 1.3533528323661272, 2.0, 3.0)]
    [InlineData("rigamma1", 0.3233235838169364, 2.0, 3.0)]
    [InlineData("rigamma1", 0.9595723180054873, 5.0, 2.0)]
    public void GammaFunctions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// ribeta1(0.3, 2, 3) equals the Beta(2, 3) CDF at 0.3, 0.3483, the value BetaCumulativeDist
    /// gives below, so the point comes before the two shapes.
    /// </summary>
    [Theory]
    [InlineData("tbeta", 0.19634954084936204, 2.5, 1.5)]
    [InlineData("lbeta", -1.6278588363903812, 2.5, 1.5)]
    [InlineData("ribeta1", 0.34829999999999994, 0.3, 2.0, 3.0)]
    [InlineData("ribeta1", 0.9728, 0.8, 2.0, 3.0)]
    public void BetaFunctions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// combine(40, 20) is 137846528820, above Int32.MaxValue; its tolerance works out to about 14.
    /// </summary>
    [Theory]
    [InlineData("Factorial", 120.0, 5.0)]
    [InlineData("permutation", 20.0, 5.0, 2.0)]
    [InlineData("combine", 120.0, 10.0, 3.0)]
    [InlineData("combine", 137846528820.0, 40.0, 20.0)]
    public void Counting(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// SoftPlus(1, 2) is ln(e + e^2) = 2.3133 and SoftMinus(1, 2) is -ln(e^-1 + e^-2) = 0.6867.
    /// </summary>
    [Theory]
    [InlineData("SoftPlus", 2.313261687518223, 1.0, 2.0)]
    [InlineData("SoftMinus", 0.6867383124817772, 1.0, 2.0)]
    [InlineData("Sigmoid", 0.6681877721681662, 0.7)]
    [InlineData("Fisher", 0.5493061443340548, 0.5)]
    [InlineData("FisherInv", 0.46211715726000974, 0.5)]
    [InlineData("FisherInv", -0.6640367702678491, -0.8)]
    public void Transforms(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    [Theory]
    [InlineData("erf", 0.5204998778130465, 0.5)]
    [InlineData("erf", -0.9103139782296353, -1.2)]
    [InlineData("erfc", 0.4795001221869535, 0.5)]
    [InlineData("erfinv", 0.4769362762044699, 0.5)]
    [InlineData("erfcinv", 0.7328690779592167, 0.3)]
    [InlineData("erfcinv", -0.595116081449995, 1.6)]
    public void ErrorFunctions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// Arguments are point, mean, standard deviation: the density at 1 with mean 0.5 and sd 2 is
    /// 0.19947 × exp(-0.03125) = 0.19333.
    /// </summary>
    [Theory]
    [InlineData("NormDist", 0.19333405840142465, 1.0, 0.5, 2.0)]
    [InlineData("NormCumulativeDist", 0.9750021048517795, 1.96, 0.0, 1.0)]
    [InlineData("LogNormDist", 0.24217677488483338, 2.0, 0.5, 0.8)]
    [InlineData("LogNormCumulativeDist", 0.595390608679215, 2.0, 0.5, 0.8)]
    public void NormalAndLogNormalDistributions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// GammaDist(2, 3, 1.5) is 2^2 e^(-2/1.5) / (Γ(3) × 1.5^3) = 0.1562, so the shape precedes the
    /// scale.
    /// </summary>
    [Theory]
    [InlineData("BetaDist", 1.7639999999999991, 0.3, 2.0, 3.0)]
    [InlineData("BetaCumulativeDist", 0.34829999999999994, 0.3, 2.0, 3.0)]
    [InlineData("GammaDist", 0.15620571147598622, 2.0, 3.0, 1.5)]
    [InlineData("GammaCumulativeDist", 0.15063144384932478, 2.0, 3.0, 1.5)]
    public void BetaAndGammaDistributions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    [Theory]
    [InlineData("FDist", 0.24999999999999994, 1.5, 4.0, 6.0)]
    [InlineData("FCumulativeDist", 0.6875, 1.5, 4.0, 6.0)]
    [InlineData("ChiSqDist", 0.1673476201113224, 3.0, 4.0)]
    [InlineData("ChiSqCumulativeDist", 0.4421745996289252, 3.0, 4.0)]
    [InlineData("TDist", 0.1776586134649355, 1.2, 5.0)]
    [InlineData("TCumulativeDist", 0.8580544716469488, 1.2, 5.0)]
    [InlineData("TCumulativeDist", 0.14194552835305116, -1.2, 5.0)]
    public void FChiSquareAndTDistributions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// ParetoDist(3, 2, 1.5) is 2 × 1.5^2 / 3^3 = 0.1667 and its CDF 1 - (1.5/3)^2 = 0.75, so the
    /// shape precedes the scale.
    /// </summary>
    [Theory]
    [InlineData("ExponDist", 0.18393972058572117, 2.0, 0.5)]
    [InlineData("ExponCumulativeDist", 0.6321205588285577, 2.0, 0.5)]
    [InlineData("CauchyDist", 0.1497928876159015, 1.0, 0.5, 2.0)]
    [InlineData("CauchyCumulativeDist", 0.5779791303773694, 1.0, 0.5, 2.0)]
    [InlineData("ParetoDist", 0.16666666666666666, 3.0, 2.0, 1.5)]
    [InlineData("ParetoCumulativeDist", 0.75, 3.0, 2.0, 1.5)]
    public void ExponentialCauchyAndParetoDistributions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    [Theory]
    [InlineData("BinomDist", 0.2668279319999998, 3.0, 10.0, 0.3)]
    [InlineData("BinomDist", 0.12537068761957926, 20.0, 40.0, 0.5)]
    [InlineData("BinomCumulativeDist", 0.6496107184000002, 3.0, 10.0, 0.3)]
    [InlineData("PoissonDist", 0.12166339942889529, 2.0, 0.7)]
    [InlineData("PoissonCumulativeDist", 0.9658584158742916, 2.0, 0.7)]
    [InlineData("PoissonDist", 0.14936120510359183, 1.0, 3.0)]
    [InlineData("PoissonCumulativeDist", 0.42319008112684352, 2.0, 3.0)]
    public void BinomialAndPoissonDistributions(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// With a standard deviation of 0, density and CDF are both 1 at x equal to the mean (2) and 0
    /// below it (1).
    /// </summary>
    [Theory]
    [InlineData("NormDist", 1.0, 2.0, 2.0, 0.0)]
    [InlineData("NormDist", 0.0, 1.0, 2.0, 0.0)]
    [InlineData("NormCumulativeDist", 0.0, 1.0, 2.0, 0.0)]
    [InlineData("NormCumulativeDist", 1.0, 2.0, 2.0, 0.0)]
    public void NormalIsAStepFunctionWhenSdIsAtMostFmin(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// The expected values show the clamping: n = 0 acts as 1 (0.3), k = -1 as 0 (0.7^10), k = 12
    /// as 10 (0.3^10), p = -0.5 as 0, p = 1.5 as 1, and a Poisson count of -2 as 0 (e^-0.7).
    /// </summary>
    [Theory]
    [InlineData("BinomDist", 0.3, 1.0, 0.0, 0.3)]
    [InlineData("BinomDist", 0.028247524900000008, -1.0, 10.0, 0.3)]
    [InlineData("BinomDist", 5.9048999999999975e-06, 12.0, 10.0, 0.3)]
    [InlineData("BinomDist", 0.0, 3.0, 10.0, -0.5)]
    [InlineData("BinomDist", 1.0, 10.0, 10.0, 1.5)]
    [InlineData("PoissonDist", 0.4965853037914095, -2.0, 0.7)]
    public void BinomialAndPoissonClampTheirArguments(String name, double expected, params Object[] args)
    {
        Check(name, expected, args);
    }

    /// <summary>
    /// Each row holds only the arguments; ParetoDist(1, 2, 1.5) lies below the scale 1.5.
    /// </summary>
    [Theory]
    [InlineData("LogNormDist", -1.0, 0.0, 1.0)]
    [InlineData("LogNormCumulativeDist", 0.0, 0.0, 1.0)]
    [InlineData("BetaDist", 0.3, 0.0, 3.0)]
    [InlineData("FDist", 0.0, 4.0, 6.0)]
    [InlineData("FCumulativeDist", -1.0, 4.0, 6.0)]
    [InlineData("ChiSqDist", -1.0, 4.0)]
    [InlineData("ChiSqCumulativeDist", -1.0, 4.0)]
    [InlineData("ExponDist", -1.0, 0.5)]
    [InlineData("ExponCumulativeDist", -1.0, 0.5)]
    [InlineData("CauchyDist", 1.0, 0.0, 0.0)]
    [InlineData("CauchyCumulativeDist", 1.0, 0.0, 0.0)]
    [InlineData("ParetoDist", 1.0, 2.0, 1.5)]
    [InlineData("ParetoCumulativeDist", 1.0, 2.0, 1.5)]
    public void DistributionsAreZeroOutsideTheirSupport(String name, params Object[] args)
    {
        Check(name, 0.0, args);
    }

    /// <summary>
    /// At p = 0 and p = 2 the exact inverse would be plus and minus infinity; the function gives
    /// 100 and -100 instead.
    /// </summary>
    [Theory]
    [InlineData(0.0, 100.0)]
    [InlineData(2.0, -100.0)]
    public void ErfcinvEndsAtPlusOrMinusHundred(double p, double expected)
    {
        Check("erfcinv", expected, new Object[]{p});
    }
}
}
