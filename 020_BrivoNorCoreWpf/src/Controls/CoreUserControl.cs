/*
 * Base user control that ties its view to an AbstractCoreViewModel for field validation and
 * optional localization. Whenever the data context changes or the control loads, the view model is
 * taken from DataContext and told about this control. If the first visual child sets its own
 * DataContext, the view model is taken from that child instead. After loading, queued dispatcher
 * passes walk the visual tree. BuildBindingList records which elements are bound to properties the
 * view model validates, and EstablishBinding rebinds static captions to Localize[...] lookups when
 * LocalizationManager enables localization. From then on, losing focus on a recorded element, or a
 * DisplayError call for a property name, asks the view model for errors and shows or clears them
 * on the element.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using BrivoNor.Core.Localization;
using BrivoNor.Core.Wpf.Utils;
using BrivoNor.Core.Wpf.ViewModels;
using BrivoNor.BusinessObjects.Common;

namespace BrivoNor.Core.Wpf.Controls
{
    public class CoreUserControl : UserControl
    {

        /// <summary>
        /// Maps each recorded element to the validated property paths it is bound to.
        /// checkValidation reads it to combine all errors for one element.
        /// </summary>
        private Dictionary<FrameworkElement, List<string>> _registeredValidationProperties = new Dictionary<FrameworkElement, List<string>>();
        /// <summary>
        /// Reverse map from a property path to the elements bound to it, so DisplayError can
        /// refresh all of them for one name. BuildBindingList fills both maps together.
        /// </summary>
        private Dictionary<String, List<FrameworkElement>> _registeredFrameworkElements = new Dictionary<string, List<FrameworkElement>>();

        /// <summary>
        /// Name of the element whose DataContext holds the view model. Bindings whose ElementName
        /// equals it are treated as direct view-model paths once "DataContext." is stripped.
        /// </summary>
        private string frameWorkRootElement = "";

        /// <summary>
        /// Shared by all instances: the attached properties created by RegisterForNotification,
        /// keyed by name. Each name is registered with the property system only once, and later
        /// calls reuse it together with the callback from its first registration.
        /// </summary>
        static Dictionary<string, DependencyProperty> registeredAttachedProperties = new Dictionary<string, DependencyProperty>();

        /// <summary>
        /// Attached flag, true by default. Setting it to false on an element makes EstablishBinding
        /// return before touching that element or anything below it.
        /// </summary>
        public static readonly DependencyProperty TranslateProperty = DependencyProperty.RegisterAttached("Translate", typeof(bool), typeof(UIElement), new PropertyMetadata(true));


        public static void SetTranslate(UIElement element, bool value)
        {
            element.SetValue(TranslateProperty, value);
        }

        public static bool GetTranslate(UIElement element)
        {
            return (bool)element.GetValue(TranslateProperty);
        }

        private AbstractCoreViewModel _abstractViewModel = null;

        public AbstractCoreViewModel AbstractViewModel
        {
            get { return _abstractViewModel; }
        }

        /// <summary>
        /// Exposes the current DataContext as the "DataContextProxy" resource. The
        /// DataContextChanged handler keeps its DataSource updated.
        /// </summary>
        private BindingProxy _bindingProxy = null;

        #region Public Methods

        /// <summary>
        /// The proxy is added to Resources in the base constructor, which runs before a derived
        /// control's own constructor body can load content that looks it up.
        /// </summary>
        public CoreUserControl()
            : base()
        {
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(_coreUserControl_DataContextChanged);

            _bindingProxy = new BindingProxy();
            this.Resources.Add("DataContextProxy", _bindingProxy);


            this.Loaded += new RoutedEventHandler(_coreUserControl_Loaded);
            this.Unloaded += new RoutedEventHandler(_coreUserControl_Unloaded);


        }

        /// <summary>
        /// Keeps the proxy, the root element name and the view model in step with DataContext. The
        /// Loaded handler also calls this directly with default event args, which the body never
        /// reads.
        /// </summary>
        private void _coreUserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _bindingProxy.DataSource = this.DataContext;
            frameWorkRootElement = this.Name;
            setCoreViewModel(this.DataContext as AbstractCoreViewModel);
        }

        /// <summary>
        /// Detaches both handlers so an unloaded control stops reacting to context changes. Loaded
        /// attaches them again.
        /// </summary>
        void _coreUserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= new RoutedEventHandler(_coreUserControl_Unloaded);
            this.DataContextChanged -= new DependencyPropertyChangedEventHandler(_coreUserControl_DataContextChanged);
        }

        void _coreUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Each handler is removed before it is added, so a control that loads repeatedly never
            // holds duplicate subscriptions.
            this.Unloaded -= new RoutedEventHandler(_coreUserControl_Unloaded);
            this.Unloaded += new RoutedEventHandler(_coreUserControl_Unloaded);
            this.DataContextChanged -= new DependencyPropertyChangedEventHandler(_coreUserControl_DataContextChanged);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(_coreUserControl_DataContextChanged);
            // Runs the context logic once now, since DataContext may have changed while the
            // handlers were detached.
            _coreUserControl_DataContextChanged(this, default(DependencyPropertyChangedEventArgs));
            // Queued so the visual children exist by the time it runs. A control with no visual
            // children stops here, and neither tree walk runs.
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                int countChildren = VisualTreeHelper.GetChildrenCount(this);
                if (countChildren == 0)
                    return;
                FrameworkElement root = (FrameworkElement)VisualTreeHelper.GetChild(this, 0) as FrameworkElement;

                // ReadLocalValue tells a DataContext set on the child itself apart from one
                // inherited from this control. Only a local value switches the root name and the
                // view model.
                if (root.DataContext != null && root.ReadLocalValue(FrameworkElement.DataContextProperty) != DependencyProperty.UnsetValue)
                {
                    frameWorkRootElement = root.Name;
                    setCoreViewModel(root.DataContext as AbstractCoreViewModel);
                }
                // A second queued pass walks the tree once the root and view model are settled.
                // BuildBindingList does nothing when no view model is known.
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    BuildBindingList(this, "");

                    if (LocalizationManager.Instance.Localize)
                        EstablishBinding(this);
                }));
            }));
        }

        /// <summary>
        /// Stores the view model, which may be null, and passes this control to it only when it is
        /// not null.
        /// </summary>
        private void setCoreViewModel(AbstractCoreViewModel abstractCoreViewModel)
        {
            _abstractViewModel = abstractCoreViewModel;
            if (_abstractViewModel != null)
                _abstractViewModel.SetSOSCoreUserControl(this);
        }

        #endregion

        #region Registered Attached Properties

        /// <summary>
        /// Binds propertyName on element, as the source, to a shared attached property so that
        /// callback runs whenever that property changes. The first registration for a name fixes
        /// its callback, which then fires for every element later bound under the same name.
        /// </summary>
        public void RegisterForNotification(string propertyName, FrameworkElement element, PropertyChangedCallback callback)
        {
            //Bind to a dependency property
            Binding b = new Binding(propertyName)
            {
                Source = element,
                UpdateSourceTrigger = UpdateSourceTrigger.Explicit
            };
            BindingExpressionBase bindExp;
            if (registeredAttachedProperties.ContainsKey("ListenAttached" + propertyName))
            {
                bindExp = element.SetBinding(registeredAttachedProperties["ListenAttached" + propertyName], b);
            }
            else
            {
                DependencyProperty prop = DependencyProperty.RegisterAttached("ListenAttached" + propertyName, typeof(object), typeof(UserControl), new PropertyMetadata(callback));
                registeredAttachedProperties.Add("ListenAttached" + propertyName, prop);
                bindExp = element.SetBinding(prop, b);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Recursively walks element and its visual descendants, recording each binding whose path
        /// is a property the view model validates. For every DependencyProperty field on the
        /// element's type that has a binding expression, the path is made absolute. Bindings named
        /// after the root element drop "DataContext.", and other bindings get parentPath prefixed.
        /// A binding on DataContext itself extends parentPath for the fields examined after it and
        /// for all children, instead of being recorded. Example: a Grid whose DataContext is bound
        /// to Address, containing a TextBox bound to Street, records "Address.Street".
        /// </summary>
        private void BuildBindingList(FrameworkElement element, string parentPath)
        {
            if (_abstractViewModel != null)
            {
                // FlattenHierarchy together with Static returns public static fields declared on
                // base classes too. That is how FrameworkElement.DataContextProperty is found on a
                // Grid, and GetValue(null) reads such fields as statics.
                FieldInfo[] fields = element.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);

                // Ensures LostFocus and Unloaded are hooked at most once per call, even when
                // several properties of the same element are validated.
                bool bindLost = false;

                foreach (FieldInfo info in fields)
                {
                    if (info.FieldType == typeof(DependencyProperty))
                    {
                        DependencyProperty prop = (DependencyProperty)info.GetValue(null);
                        if (prop != null)
                        {
                            BindingExpression exp = element.GetBindingExpression(prop);
                            if (exp != null)
                            {
                                string propertyName = "";

                                if (exp.ParentBinding.ElementName == frameWorkRootElement)
                                {
                                    propertyName = exp.ParentBinding.Path.Path.Replace("DataContext.", "");
                                }
                                else if (exp.ParentBinding.Path != null)
                                {
                                    propertyName = (string.IsNullOrEmpty(parentPath) ? "" : parentPath + ".") + exp.ParentBinding.Path.Path;
                                }

                                if (info.Name == "DataContextProperty")
                                {
                                    if (exp.ParentBinding.Path != null && exp.ParentBinding.Path.Path != "")
                                    {
                                        parentPath = (string.IsNullOrEmpty(parentPath) ? "" : parentPath + ".")+exp.ParentBinding.Path.Path;
                                    }
                                }
                                else
                                    if (_abstractViewModel.GetAllValidatedProperties().Contains(propertyName))
                                    {

                                        if (!bindLost)
                                        {
                                            element.LostFocus += element_LostFocus;
                                            element.Unloaded += element_Unloaded;
                                            bindLost = true;
                                        }

                                        // Both maps are updated behind Contains checks, so walking
                                        // the same tree again adds no repeated entries.
                                        if (!_registeredValidationProperties.ContainsKey(element))
                                        {
                                            _registeredValidationProperties[element] = new List<string>();
                                        }
                                        if (!_registeredFrameworkElements.ContainsKey(propertyName))
                                        {
                                            _registeredFrameworkElements[propertyName] = new List<FrameworkElement>();
                                        }

                                        if (!_registeredValidationProperties[element].Contains(propertyName))
                                        {
                                            _registeredValidationProperties[element].Add(propertyName);
                                        }
                                        if (!_registeredFrameworkElements[propertyName].Contains(element))
                                        {
                                            _registeredFrameworkElements[propertyName].Add(element);
                                        }

                                        // Derives the property name from the field name, so
                                        // TextProperty becomes Text, then listens to it with an
                                        // empty callback.
                                        string so = info.Name;
                                        if (so.EndsWith("Property"))
                                        {
                                            so = so.Substring(0, so.Length - "Property".Length);
                                        }
                                        RegisterForNotification(so, element, (d, e) =>
                                        {
                                        });
                                    }

                            }
                        }
                    }
                }

                // Children inherit the parentPath extended by this element's DataContext binding,
                // if it had one.
                int count = VisualTreeHelper.GetChildrenCount(element);
                for (int i = 0; i < count; i++)
                {
                    FrameworkElement fm = VisualTreeHelper.GetChild(element, i) as FrameworkElement;
                    if (fm != null)
                    {

                        // Tab controls are matched by full type name, which needs no compile-time
                        // reference to the third-party type. Each tab's Content is walked
                        // directly, because the content of unselected tabs is not in the visual
                        // tree.
                        if (fm.GetType().FullName == "System.Windows.Controls.TabControl" || fm.GetType().FullName == "Telerik.Windows.Controls.RadTabControl")
                        {
                            foreach (object item in ((ItemsControl)fm).Items)
                            {
                                ContentControl cc = item as ContentControl;
                                if (cc == null)
                                    continue;
                                DependencyObject element2 = cc.Content as DependencyObject;

                                if (element2 != null)
                                {
                                    // A ScrollViewer wrapper is skipped and its content walked
                                    // instead. If the content is not a DependencyObject, the
                                    // ScrollViewer itself is walked.
                                    if (element2 is ScrollViewer)
                                    {
                                        DependencyObject element3 = ((ContentControl)element2).Content as DependencyObject;

                                        if (element3 != null)
                                            BuildBindingList(element3 as FrameworkElement, parentPath);
                                        else
                                        {
                                            BuildBindingList(element2 as FrameworkElement, parentPath);
                                        }
                                    }
                                    else
                                        BuildBindingList(element2 as FrameworkElement, parentPath);
                                }
                                else
                                    BuildBindingList(cc, parentPath);
                            }
                            // The tab control is then also walked as an ordinary element.
                            BuildBindingList(fm, parentPath);
                        }
                        else if (fm is ScrollViewer)
                        {
                            DependencyObject element2 = ((ContentControl)fm).Content as DependencyObject;
                            if (element2 != null)
                                BuildBindingList(element2 as FrameworkElement, parentPath);
                            else
                                BuildBindingList(fm, parentPath);
                        }
                        else if (fm != null)
                            BuildBindingList(fm, parentPath);
                    }
                }
            }
        }

        /// <summary>
        /// Unhooks both handlers when a recorded element unloads. Its entries in the two maps stay.
        /// </summary>
        void element_Unloaded(object sender, RoutedEventArgs e)
        {
            (sender as FrameworkElement).LostFocus -= element_LostFocus;
            (sender as FrameworkElement).Unloaded -= element_Unloaded;
        }

        /// <summary>
        /// Queues the check to run after the current LostFocus routing finishes rather than inside
        /// it.
        /// </summary>
        void element_LostFocus(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                checkValidation(sender as FrameworkElement);
            }));
        }

        /// <summary>
        /// Refreshes the error display on every element recorded for propertyName, and an unknown
        /// name does nothing. Each element is rechecked against all of its recorded properties, not
        /// only this one.
        /// </summary>
        internal void DisplayError(string propertyName)
        {
            if (_registeredFrameworkElements.ContainsKey(propertyName))
            {
                foreach (FrameworkElement f in _registeredFrameworkElements[propertyName])
                {
                    checkValidation(f);
                }
            }
        }

        /// <summary>
        /// Collects every message the view model reports for the element's recorded properties and
        /// either clears the element's error or sets and raises it. Elements that were never
        /// recorded are ignored.
        /// </summary>
        private void checkValidation(FrameworkElement f)
        {
            if (_registeredValidationProperties.ContainsKey(f))
            {
                string message = "";
                // Stays true only while no property has reported an error, and true leads to
                // clearing. Two errors, "Required" and "Too long", become the message
                // "Required\nToo long".
                bool foundError = true;
                string msg;
                foreach (string s in _registeredValidationProperties[f])
                {
                    if (_abstractViewModel != null && _abstractViewModel.GetValidationError(s, out msg))
                    {
                        foundError = false;
                        if (message == "")
                            message += msg;
                        else
                            message += "\n" + msg;
                    }
                }
                if (foundError)
                {
                    FrameworkExtensionElement.ClearValidationError(f);
                }
                else
                {

                    FrameworkExtensionElement.SetValidation(f, message);
                    FrameworkExtensionElement.RaiseValidationError(f);

                }
            }
        }


        /// <summary>
        /// Recursively replaces static captions with bindings to the Localize indexer on the
        /// element's DataContext, using the original text as the key. A Button whose content is
        /// "Save" ends up bound to Localize[Save]. Elements that already have a binding on that
        /// property keep it.
        /// </summary>
        public static void EstablishBinding(FrameworkElement element)
        {
            if ((bool)element.GetValue(TranslateProperty) == false)
                return;

            // The TextBlock, Label, CheckBox and Button branches, like the skip branch below,
            // never walk children. Anything nested inside a Label, CheckBox or Button is therefore
            // not visited.
            if (element is TextBlock && element.GetBindingExpression(TextBlock.TextProperty) == null)
            {
                TextBlock t = element as TextBlock;

                Binding b7 = new Binding("Localize[" + t.Text + "]");
                t.SetBinding(TextBlock.TextProperty, b7);
            }
            else if (element is Label)
            {
                if (element.GetBindingExpression(Label.ContentProperty) == null && !(((Label)element).Content is UIElement))
                {
                    Label c = element as Label;

                    Binding b = new Binding("Localize[" + c.Content + "]");
                    c.SetBinding(Label.ContentProperty, b);
                }
            }
            else if (element is CheckBox)
            {
                if (element.GetBindingExpression(CheckBox.ContentProperty) == null && !(((CheckBox)element).Content is UIElement))
                {
                    CheckBox c = element as CheckBox;

                    Binding b = new Binding("Localize[" + c.Content + "]");

                    c.SetBinding(CheckBox.ContentProperty, b);
                }
            }
            else if (element.GetType().Name.Contains("XamDataGrid"))
            {
                // Any type whose name contains the text checked above is skipped along with its
                // whole subtree.
                return;
            }
            else if (element is Button)
            {
                Button b = element as Button;
                if (element.GetBindingExpression(Button.ContentProperty) == null && b.Content is string)
                {
                    Binding lc = new Binding("Localize[" + b.Content + "]");
                    b.SetBinding(Button.ContentProperty, lc);
                }
            }
            else
            {
                // RadioButton derives from ToggleButton, not Button, so it reaches this branch. It
                // is rebound only when its content is a string. Otherwise, like any other element,
                // its visual children are walked.
                if (element is RadioButton && element.GetBindingExpression(RadioButton.ContentProperty) == null)
                {
                    RadioButton rb = element as RadioButton;
                    if (rb.Content is string)
                    {
                        Binding osc = new Binding("Localize[" + rb.Content + "]");
                        rb.SetBinding(RadioButton.ContentProperty, osc);
                        return;
                    }
                }

                int countChildren = VisualTreeHelper.GetChildrenCount(element);
                for (int i = 0; i < countChildren; i++)
                {
                    FrameworkElement fe = VisualTreeHelper.GetChild(element, i) as FrameworkElement;
                    // Tab content is walked through Items as in BuildBindingList. Unlike there,
                    // the TabControl itself is not walked afterwards, and a ScrollViewer whose
                    // content is not a FrameworkElement is skipped.
                    if (fe is TabControl)
                    {
                        foreach (object item in ((ItemsControl)fe).Items)
                        {
                            ContentControl cc = item as ContentControl;
                            if (cc == null)
                                continue;
                            DependencyObject element2 = cc.Content as DependencyObject;

                            if (element2 != null)
                            {

                                if (element2 is ScrollViewer)
                                {
                                    DependencyObject element3 = ((ContentControl)element2).Content as DependencyObject;
                                    if (element3 is FrameworkElement)
                                        EstablishBinding(element3 as FrameworkElement);
                                }
                                else
                                    EstablishBinding(element2 as FrameworkElement);
                            }
                            else
                                EstablishBinding(cc);
                        }
                    }
                    else if (fe is ScrollViewer)
                    {
                        DependencyObject element2 = ((ContentControl)fe).Content as DependencyObject;
                        if (element2 is FrameworkElement)
                            EstablishBinding(element2 as FrameworkElement);
                    }
                    else if (fe != null)
                        EstablishBinding(fe);
                }
            }
        }

        #endregion

    }
}
