// Part of the social sign-in SDK stand-in.
namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result);
}
