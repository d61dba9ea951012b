// Stand-in for the maker's Welmeren library, which cannot be had here: only the delegate the plug-in uses.
namespace Welmeren
{
    public delegate void VoidDelegate();
}
