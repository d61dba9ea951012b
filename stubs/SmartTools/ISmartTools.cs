// Stand-in for the SmartTools host's library: the interface through which the host drives a plug-in.
namespace SmartTools
{
    public interface ISmartTools
    {
        string AppVersion { get; }
        void Initialize(string p_Parameters);
        object ReturnPluginTab();
        void LoadConfig();
        void SaveConfig();
        void Options();
        void ShowAboutBox();
        void UpdateCheck();
        void Cleanup();
    }
}
