namespace Sh.Location
{
    /// <summary>
    /// Base of the castle customizations that only change a material's texture (rooftop, walls,
    /// windows); each texture has its own bundle, named after the texture.
    /// </summary>
    public abstract class BaseCustomizeMaterialTextureLoader
    {
        public static string GetFullBundleName(string textureName)
        {
            return "assets/customize/textures/" + textureName + ".unity3d";
        }
    }
}
