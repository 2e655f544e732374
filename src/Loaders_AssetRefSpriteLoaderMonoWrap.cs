/*
 * Registers Loaders.AssetRefSpriteLoaderMono with a Lua state as a subclass of AssetRefHolderMono,
 * with equality and string metamethods. The equality callback reads two stack arguments, compares
 * them as UnityEngine.Object values and pushes the boolean result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Loaders_AssetRefSpriteLoaderMonoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Loaders.AssetRefSpriteLoaderMono), typeof(Loaders.AssetRefHolderMono));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded ==, so a destroyed object compares equal to null.
			bool o = o1 == o2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception, such as a wrong argument count or a failed cast, goes to
			// toluaL_exception, and its result is returned to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
