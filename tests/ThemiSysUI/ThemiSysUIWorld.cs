using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI;
using BrivoNor.Tests.Common;
using Infragistics.Win.UltraWinTree;
using CoreDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using ThemiSysDAC = BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// A program with the ThemiSys plug-in in its own application domain: the main database made
    /// from 026's script and 072's menu rows (ThemiSys switched on, no service URL), the index and
    /// data databases named in the domain's app.config as the installer writes them, the plug-in
    /// started as Registration.LoadPlugins starts it, and the administrator logged in. Its forms
    /// run on the calling thread and are closed before each call returns.
    /// </summary>
    public partial class ThemiSysUIWorld : MarshalByRefObject
    {
        public const string Provider = "Dynamic,BrivoNor.Databases.SQLServerCEDriver.dll";

        private string _folder;

        public static ThemiSysUIWorld Create(string folder, out AppDomain domain)
        {
            string config = Path.Combine(folder, "app.config");
            File.WriteAllText(config,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <connectionStrings>\n" +
                "    <add name=\"THEMIINDEX\" connectionString=\"Data Source=" + Path.Combine(folder, "index.sdf") + "\" providerName=\"" + Provider + "\" />\n" +
                "    <add name=\"THEMIDATA_DATADB1\" connectionString=\"Data Source=" + Path.Combine(folder, "data1.sdf") + "\" providerName=\"" + Provider + "\" />\n" +
                "  </connectionStrings>\n  <appSettings>\n" +
                "    <add key=\"OutlookMailFolder\" value=\"" + Path.Combine(folder, "outlook") + "\" />\n" +
                "  </appSettings>\n</configuration>\n");
            // the mailbox that the Outlook stand-in serves: store "Postfach", folder "Posteingang"
            string inbox = Path.Combine(folder, "outlook", "Postfach", "Posteingang");
            Directory.CreateDirectory(inbox);
            File.WriteAllBytes(Path.Combine(inbox, "1.msg"), BrivoNor.Tests.ThemiSys.OutlookMessageFile.Create("Hallenplan Mai", "trainer@verein.example", "halle@stadt.example",
                "Die Halle ist im Mai montags und mittwochs ab 18 Uhr frei."));
            // received (its file's time, as the stand-in reads a mail without one) ten days ago; the other one today, of high importance
            File.SetLastWriteTime(Path.Combine(inbox, "1.msg"), DateTime.Now.AddDays(-10));
            File.WriteAllBytes(Path.Combine(inbox, "2.msg"), BrivoNor.Tests.ThemiSys.OutlookMessageFile.Create("Rechnung 17", "kasse@stadt.example", "trainer@verein.example", null, 2));
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = config;
            domain = AppDomain.CreateDomain("ThemiSys UI", null, setup);
            ThemiSysUIWorld world = (ThemiSysUIWorld)domain.CreateInstanceAndUnwrap(typeof(ThemiSysUIWorld).Assembly.FullName, typeof(ThemiSysUIWorld).FullName);
            world.Start(folder);
            return world;
        }

        private static DBEnvironment compactDatabase(string file)
        {
            DBEnvironment env = new DBEnvironment("Data Source=" + file, EConnectionType.Dynamic);
            env.DbAssemblyName = "BrivoNor.Databases.SQLServerCEDriver.dll";
            env.DbNameGenerator = new CETableNameGenerator();
            env.EstablishConnectionWhileCreating = false;
            return env;
        }

        public void Start(string folder)
        {
            remote(() =>
            {
                _folder = folder;
                // an exception in a window message ends up here (without a handler WinForms
                // closes every form); the call that caused it reports it
                Application.ThreadException += (sender, e) => _uiExceptions.Add(e.Exception.ToString());
                DBEnvironment main = compactDatabase(Path.Combine(folder, "main.sdf"));
                GlobalDBEnvironment.Instance.Dbenvironments.Add(main);
                main.CreateDbSchemaIfNotExists(CoreDAC.DbSchemaScript + "@DELIMITER@"
                    + BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC.DbSchemaScript + "@DELIMITER@"
                    + InitializeMenu.DbSchemaScript, "@DELIMITER@");
                CoreDAC.DoInitialisation();
                UserRightsManager.Instance.Login("admin", "admin123");
                foreach (string file in new[] { "index.sdf", "data1.sdf" })
                {
                    DBEnvironment env = compactDatabase(Path.Combine(folder, file));
                    env.CreateDbSchemaIfNotExists(ThemiSysDAC.DbSchemaScript, "@DELIMITER@");
                    env.Database.CloseConnection();
                }
                // what the frame's start sets before it loads the plug-ins (CommonBootstrapper)
                BrivoNor.UIFramework.FormManager.Instance.UserRightsManager = UserRightsManager.Instance;
                BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.DefaultPopupForm = typeof(BrivoNor.Win.IBOFListControlsInfragistics.InfragisticsPopupForm);
                BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.ReloadDataFromDatabase = false;
                // the plug-in as the frame starts it: the seeded settings select the local back end
                new UIPlugin().DoInitialisation();
                ThemiSysDAC.DoInitialisation();
                // and after it: the bindings write a field's value as it changes (under Mono the default, on validation, wrote
                // an empty text over a record's null when a form closed, and a list read anew kept that record as changed)
                BrivoNor.UIFramework.FormManager.Instance.DataSourceUpdateModeType = BrivoNor.UIFramework.DataSourceUpdateModeType.OnPropertyChanged;
                return true;
            });
        }

        /// <summary>Exceptions of the code cannot all cross the domain border: their text does.</summary>
        private static readonly List<string> _uiExceptions = new List<string>();

        private static T remote<T>(Func<T> body)
        {
            try
            {
                _uiExceptions.Clear();
                T result = body();
                if (_uiExceptions.Count > 0)
                {
                    throw new Exception("Exception in a window message: " + _uiExceptions[0]);
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        private static object field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Lets the forms handle their pending messages (layout, BeginInvoke, Shown).</summary>
        private static void pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The user's hand: the clicks and keys (ScreenClick, at the controls' places on the screen) run on
        /// a thread of their own while this thread, the forms' thread, handles the windows' messages (after
        /// running meanwhile, whose dialogs the clicks may answer).
        /// </summary>
        private static void hand(Action clicks, Action meanwhile = null)
        {
            Exception failed = null;
            Thread thread = new Thread(() => { try { clicks(); } catch (Exception ex) { failed = ex; } });
            thread.IsBackground = true;
            thread.Start();
            if (meanwhile != null)
            {
                meanwhile();
            }
            while (thread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            pump();
            if (failed != null)
            {
                throw new Exception("On the screen: " + failed);
            }
        }

        /// <summary>Reads on the forms' thread (from the hand's thread).</summary>
        private static T ui<T>(Control control, Func<T> read)
        {
            return (T)control.Invoke(read);
        }

        /// <summary>Waits on the hand's thread until read gives something on the forms' thread (at most 30 s).</summary>
        private static T waitFor<T>(Control control, Func<T> read) where T : class
        {
            for (int i = 0; i < 300; i++)
            {
                T found = ui(control, read);
                if (found != null)
                {
                    return found;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("waited 30 s on the screen");
        }

        /// <summary>A click at the node's text in its tree (the node made visible first, as a scroll would).</summary>
        private static void clickNode(UltraTree tree, UltraTreeNode node, int button = 1)
        {
            ScreenClick.At(tree, nodePoint(tree, node), button);
        }

        /// <summary>A point on the node's text (in the tree's client coordinates), scrolled into view.</summary>
        private static System.Drawing.Point nodePoint(UltraTree tree, UltraTreeNode node)
        {
            System.Drawing.Rectangle r = ui(tree, () =>
            {
                TreeNode view = (TreeNode)field(node, "ViewNode");
                view.EnsureVisible();
                return view.Bounds;
            });
            return new System.Drawing.Point(r.X + Math.Min(r.Width / 2, 12), r.Y + r.Height / 2);
        }

        /// <summary>A click at the cell with the text among the grid's rows.</summary>
        private static void clickCellOnScreen(DataGridView grid, string text, int button = 1)
        {
            System.Drawing.Point p = ui(grid, () =>
            {
                DataGridViewCell cell = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => text.Equals(c.FormattedValue));
                grid.FirstDisplayedScrollingColumnIndex = cell.ColumnIndex;
                System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                return new System.Drawing.Point(r.X + Math.Min(r.Width / 2, 30), r.Y + r.Height / 2);
            });
            ScreenClick.At(grid, p, button);
        }

        private static UltraTreeNode findNode(TreeNodesCollection nodes, string text)
        {
            foreach (UltraTreeNode node in nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }
                UltraTreeNode found = findNode(node.Nodes, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static List<string> childTexts(UltraTreeNode node)
        {
            List<string> texts = new List<string>();
            if (node != null)
            {
                foreach (UltraTreeNode child in node.Nodes)
                {
                    texts.Add(child.Text);
                }
            }
            return texts;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
