// Registers the loader wrapper with a Lua state, then prints the `__tostring` result and two
// `__eq` comparisons for loader instances.
var lua = new LuaInterface.LuaState();
Loaders_AssetRefSpriteLoaderMonoWrap.Register(lua);
var loader = new Loaders.AssetRefSpriteLoaderMono();
System.Console.WriteLine($"{lua.Call("__tostring", loader)} {lua.Call("__eq", loader, loader)} {lua.Call("__eq", loader, new Loaders.AssetRefSpriteLoaderMono())}");
