// Stand-in for the tolua# runtime, a C# object stack as the Lua VM.
using System;
using System.Collections.Generic;
namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);
	public class LuaException(string message) : Exception(message);
	public class MonoPInvokeCallbackAttribute : Attribute { public MonoPInvokeCallbackAttribute(Type type) { } }
	public static class LuaDLL
	{
		public static List<object> Stack = new();
		public static void lua_pushboolean(IntPtr L, bool value) => Stack.Add(value);
		public static int toluaL_exception(IntPtr L, Exception e) => throw new LuaException(e.Message);
	}
	public static class ToLua
	{
		public static void CheckArgsCount(IntPtr L, int count) { if (LuaDLL.Stack.Count != count) throw new LuaException("wrong argument count"); }
		public static object ToObject(IntPtr L, int pos) => LuaDLL.Stack[pos - 1];
		public static int op_ToString(IntPtr L) { LuaDLL.Stack.Add(ToObject(L, 1).ToString()); return 1; }
	}
	public class LuaState
	{
		Dictionary<(Type, string), LuaCSFunction> functions = new();
		Type current;
		public void BeginClass(Type type, Type baseType) => current = type;
		public void RegFunction(string name, LuaCSFunction func) => functions[(current, name)] = func;
		public void EndClass() { }
		/// <summary>
		/// Unlike tolua#, where `Call` runs a Lua function, this stub looks up a registered C#
		/// function by the first argument's exact type and by name.
		/// </summary>
		public object Call(string name, params object[] args)
		{
			LuaDLL.Stack = new(args);
			functions[(args[0].GetType(), name)](IntPtr.Zero);
			return LuaDLL.Stack[^1];
		}
	}
}
