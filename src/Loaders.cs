/*
 * Declares an empty sprite loader type that derives from an empty holder of Unity objects.
 */
namespace Loaders;
public class AssetRefHolderMono : UnityEngine.Object { }
public class AssetRefSpriteLoaderMono : AssetRefHolderMono { }
