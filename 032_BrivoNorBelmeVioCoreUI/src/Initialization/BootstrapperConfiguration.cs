/*
 * Carries the startup choices a program hands to the bootstrapper: the types of the main form,
 * splash screen and web service client, the splash title and icon, whether a notify icon is
 * enabled, and an optional database user and password. The five-argument constructor chains to the
 * six-argument one with the notify icon off. The eight-argument constructor also fills the
 * credentials, which CommonBootstrapper reads through MainUIBootstrapper.BootStrapperconfiguration
 * to fill placeholders in the connection string. Every field can also be changed later through its
 * property.
 */
namespace BrivoNor.BelmeVioCore.UI.Initialization
{
    using System;
    using System.Drawing;
    using BrivoNor.BelmeVioCore.BaseUI.Forms;

    public class BootstrapperConfiguration
    {
        private Type _mainForm;
        private Type _splashScreen;
        private Type _webServiceClient;
        private string _splashScreenTitle = string.Empty;
        private Icon _splashScreenIcon;
        private bool _notifyIconEnabled;
        /// <summary>
        /// Starts empty, so constructors that do not take credentials leave nothing for
        /// getConnectionInfo to substitute.
        /// </summary>
        private string _dbUser = string.Empty;
        private string _dbPassword = string.Empty;

        public BootstrapperConfiguration(Type mainForm, Type splashScreen, Type webServiceClient, string title, Icon ico)
            : this(mainForm, splashScreen, webServiceClient, title, ico, false)
        {
        }

        /// <summary>
        /// Leaves DbUser and DbPassword at their empty defaults.
        /// </summary>
        public BootstrapperConfiguration(Type mainForm, Type splashScreen, Type webServiceClient, string title, Icon ico, bool notifyIconEnabled)
        {
            this._mainForm = mainForm;
            this._splashScreen = splashScreen;
            this._splashScreenTitle = title;
            this._splashScreenIcon = ico;
            this._webServiceClient = webServiceClient;
            this._notifyIconEnabled = notifyIconEnabled;
        }

        /// <summary>
        /// Repeats the six-argument assignments instead of chaining to that constructor, so a new
        /// field has to be assigned in both.
        /// </summary>
        public BootstrapperConfiguration(Type mainForm, Type splashScreen, Type webServiceClient, string title, Icon ico, bool notifyIconEnabled, string dbUser, string dbPassword)
        {
            this._mainForm = mainForm;
            this._splashScreen = splashScreen;
            this._splashScreenTitle = title;
            this._splashScreenIcon = ico;
            this._webServiceClient = webServiceClient;
            this._notifyIconEnabled = notifyIconEnabled;
            this._dbUser = dbUser;
            this._dbPassword = dbPassword;
        }

        public Type MainForm
        {
            get { return this._mainForm; }
            set { this._mainForm = value; }
        }

        public Type SplashScreen
        {
            get { return this._splashScreen; }
            set { this._splashScreen = value; }
        }

        public Type WebServiceClient
        {
            get { return this._webServiceClient; }
            set { this._webServiceClient = value; }
        }

        public string SplashScreenTitle
        {
            get { return this._splashScreenTitle; }
            set { this._splashScreenTitle = value; }
        }

        public Icon SplashScreenIcon
        {
            get { return this._splashScreenIcon; }
            set { this._splashScreenIcon = value; }
        }

        public bool NotifyIconEnabled
        {
            get { return this._notifyIconEnabled; }
            set { this._notifyIconEnabled = value; }
        }

        public string DbUser
        {
            get { return this._dbUser; }
            set { this._dbUser = value; }
        }

        public string DbPassword
        {
            get { return this._dbPassword; }
            set { this._dbPassword = value; }
        }
    }
}
