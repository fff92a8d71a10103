// Stands in for the JScript .NET runtime (Microsoft.JScript), which can't be had here:
// the engine with its stack of frames, and Eval, which hands the expression to Jint.
using System;
using System.Collections.Generic;
using System.Reflection;
using Jint.Native;
using Jint.Runtime.Interop;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript.Vsa {
public class VsaEngine {
    internal readonly Stack<StackFrame> frames = new Stack<StackFrame>();
    internal readonly Jint.Engine script = new Jint.Engine();
    public static VsaEngine CreateEngineWithType(RuntimeTypeHandle type)
    {
        return new VsaEngine();
    }
    public StackFrame ScriptObjectStackTop()
    {
        return frames.Peek();
    }
    public void PopScriptObject()
    {
        frames.Pop();
    }
}
}

namespace Microsoft.JScript {
public interface INeedEngine {
    VsaEngine GetEngine();
    void SetEngine(VsaEngine engine);
}
public enum JSFunctionAttributeEnum { HasStackFrame }
[AttributeUsage(AttributeTargets.Method)]
public class JSFunctionAttribute : Attribute {
    /// <summary>
    /// The flag is dropped in this stub, while the JScript .NET attribute keeps it and returns it
    /// from GetAttributeValue.
    /// </summary>
    public JSFunctionAttribute(JSFunctionAttributeEnum attributes)
    {
    }
}
public class JSLocalField {
    internal readonly String name;
    internal readonly int slot;
    /// <summary>
    /// The type handle is ignored in this stub, whereas JScript .NET's JSLocalField keeps it as the
    /// field's type.
    /// </summary>
    public JSLocalField(String name, RuntimeTypeHandle type, int slotNumber)
    {
        this.name = name;
        this.slot = slotNumber;
    }
}
public class StackFrame {
    internal readonly Object thisObject;
    internal readonly JSLocalField[] fields;
    public Object[] localVars;
    private StackFrame(Object thisObject, JSLocalField[] fields)
    {
        this.thisObject = thisObject;
        this.fields = fields;
        this.localVars = new Object[fields.Length];
    }
    public static void PushStackFrameForMethod(Object thisObject, JSLocalField[] fields, VsaEngine engine)
    {
        engine.frames.Push(new StackFrame(thisObject, fields));
    }
}
public static class Eval {
    // Runs the source against the frame on top: its locals and the public methods and fields of its this object by bare name.
    public static Object JScriptEvaluate(Object source, Object unsafeOption, VsaEngine engine)
    {
        if (!(source is String code)) {
            return source;
        }
        Jint.Engine script = engine.script;
        StackFrame frame = engine.ScriptObjectStackTop();
        Object target = frame.thisObject;
        foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)) {
            if (method.DeclaringType != typeof(Object)) {
                script.SetValue(method.Name, new ClrFunction(script, method.Name, (self, args) => {
                    Object[] values = new Object[method.GetParameters().Length];
                    for (int i = 0; i < values.Length && i < args.Length; i++) {
                        values[i] = Convert.ToObject(args[i]);
                    }
                    return Convert.Value(method.Invoke(target, values));
                }));
            }
        }
        foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
            script.SetValue(field.Name, Convert.Value(field.GetValue(target)));
        }
        foreach (JSLocalField local in frame.fields) {
            script.SetValue(local.name, Convert.Value(frame.localVars[local.slot]));
        }
        JsValue result = script.Evaluate(code);
        foreach (JSLocalField local in frame.fields) {
            frame.localVars[local.slot] = Convert.ToObject(script.GetValue(local.name));
        }
        return Convert.ToObject(result);
    }
}
}
