/*
 * Declares a service whose AssetsPath gives the base directory for asset files.
 */
namespace SysaVik.Mobile.PlatformServices
{
    public interface IPlatformPaths
    {
        string AssetsPath { get; }
    }
}
