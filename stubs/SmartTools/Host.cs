// Stand-in for the SmartTools host program: a small window that loads the plug-in found beside it,
// shows its tab page and calls it the way the host does.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SmartTools
{
    public class HostForm : Form
    {
        readonly ISmartTools _Plugin;

        public HostForm(ISmartTools p_Plugin)
        {
            _Plugin = p_Plugin;
            Text = "SmartTools";

            var tabs = new TabControl { Dock = DockStyle.Fill };
            var menu = new MenuStrip();
            var pluginMenu = new ToolStripMenuItem("Plugin");
            pluginMenu.DropDownItems.Add("Nach Updates suchen", null, (s, e) => _Plugin.UpdateCheck());
            pluginMenu.DropDownItems.Add("Optionen", null, (s, e) => _Plugin.Options());
            pluginMenu.DropDownItems.Add("Über", null, (s, e) => _Plugin.ShowAboutBox());
            menu.Items.Add(pluginMenu);
            Controls.Add(tabs);
            Controls.Add(menu);
            MainMenuStrip = menu;
            // The window takes the size at which the tab page keeps the size its own form gave it.
            var page = (TabPage)_Plugin.ReturnPluginTab();
            ClientSize += page.Size - tabs.DisplayRectangle.Size;
            tabs.TabPages.Add(page);

            Shown += (s, e) => _Plugin.Initialize("");
            FormClosing += (s, e) =>
            {
                _Plugin.SaveConfig();
                _Plugin.Cleanup();
            };
        }

        /// <summary>
        /// Puts downloaded updates in place, then creates the first class in the folder's assemblies
        /// that implements ISmartTools.
        /// </summary>
        public static ISmartTools LoadPlugin(string p_Folder)
        {
            foreach (var update in Directory.GetFiles(p_Folder, "*" + CUpdater.UPDATESUFFIX))
            {
                var target = update.Substring(0, update.Length - CUpdater.UPDATESUFFIX.Length);
                File.Delete(target);
                File.Move(update, target);
            }
            var pluginType = Directory.GetFiles(p_Folder, "*.dll")
                .SelectMany(file => Assembly.LoadFrom(file).GetExportedTypes())
                .First(type => typeof(ISmartTools).IsAssignableFrom(type) && type.IsClass);
            return (ISmartTools)Activator.CreateInstance(pluginType);
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var plugin = LoadPlugin(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            Application.Run(new HostForm(plugin));
        }
    }
}
