using System;
using JsEvaluator;

namespace JsEvaluator.Example {
// Evaluates each command-line argument with JsEval.Eval and prints "expr = result", or the error's message.
public static class Program {
    public static void Main(String[] args)
    {
        JsEval eval = new JsEval();
        foreach (String expr in args) {
            try {
                Console.WriteLine(expr + " = " + eval.Eval(expr));
            } catch (Exception e) {
                Console.WriteLine(expr + ": " + e.Message);
            }
        }
    }
}
}
