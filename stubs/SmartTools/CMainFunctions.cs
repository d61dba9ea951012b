// Stand-in for the SmartTools host's library: the status text a plug-in's status line returns to.
namespace SmartTools
{
    public class CMainFunctions
    {
        public const string DEFAULTSTATUS = "Bereit";
    }
}
