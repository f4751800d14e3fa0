using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.UIFramework.Controls;
using BrivoNor.URMInterfaces;

namespace BrivoNor.UIFramework
{
	/// <summary>
	/// Manager class used to create and show forms.
	/// </summary>
	public class FormManager
	{
		/// <summary>
		/// Single shared instance; the constructor is private and fills the exception text
		/// resources.
		/// </summary>
		public static readonly FormManager Instance = new FormManager();
		
		private IUserRightsManager _userRightsManager;
		public IUserRightsManager UserRightsManager
		{
			get { return _userRightsManager; }
			set { _userRightsManager = value; }
		}
		
		private Form _mdiParentForm;
		public Form MdiParentForm
		{
			get { return _mdiParentForm; }
			set { _mdiParentForm = value; }
		}
		
		/// <summary>
		/// The owner that Windows gives a dialog shown without one: the window holding the focus, else the main window.
		/// Mono finds no active window without a window manager, so a dialog centered on its parent stayed at
		/// its cascaded default place, each one further down the screen.
		/// </summary>
		public Form DialogOwner(Form dialog)
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form != dialog && form.Visible && form.ContainsFocus)
				{
					return form;
				}
			}
			return _mdiParentForm;
		}
		
		private DataSourceUpdateModeType _dataSourceUpdateModeType = DataSourceUpdateModeType.DontChange;
		public DataSourceUpdateModeType DataSourceUpdateModeType
		{
			get { return _dataSourceUpdateModeType; }
			set { _dataSourceUpdateModeType = value; }
		}
		
		/// <summary>
		/// Datastore for the singleton forms.
		/// </summary>
		private Dictionary<Type, Form> _singeltonDictionary = new Dictionary<Type, Form>();
		private Dictionary<Type, Type> _formTypeDictionary = new Dictionary<Type, Type>();
		
		/// <summary>
		/// Private constructor. No need for an external instantiation.
		/// </summary>
		private FormManager()
		{
			// Registers the texts shown when no current data row exists, keyed by the constants
			// below.
			BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager[NODATAROWEXCEPTIONTEXT] = "Es wurde kein aktueller Datensatz ausgewählt!";
			BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager[NODATAROWEXCEPTIONCAPTION] = "Kein aktueller Datensatz!";
		}
		
		/// <summary>
		/// Constants for currentRow exception used by UIFrameworkUserControls
		/// </summary>
		public const string NODATAROWEXCEPTIONTEXT = "NODATAROWEXCEPTIONTEXT";
		public const string NODATAROWEXCEPTIONCAPTION = "NODATAROWEXCEPTIONCAPTION";
				
		/// <summary>
		/// Returns an instance of the desired form via reflection.
		/// </summary>
		public Form GetForm(Type formType)
		{
			if (formType.IsDefined(typeof(Attributes.SingeltonFormAttribute), false))
			{
				if (_singeltonDictionary.ContainsKey(formType))
				{
					// Recreate if disposed
					if (_singeltonDictionary[formType] == null || _singeltonDictionary[formType].IsDisposed)
					{
						_singeltonDictionary[formType] = null;
						_singeltonDictionary[formType] = createForm(formType);
					}
				}
				else
				{
					_singeltonDictionary[formType] = createForm(formType);
				}
				
				// A reused singleton is attached to the current MDI parent if that changed.
				if(_singeltonDictionary[formType].MdiParent != _mdiParentForm)
				{
					// The MDI parent is set only when both forms share the same thread, since
					// InvokeRequired then matches.
					if (_mdiParentForm.InvokeRequired == _singeltonDictionary[formType].InvokeRequired)
					{
						_singeltonDictionary[formType].MdiParent = _mdiParentForm;
					}
				}
				
				return _singeltonDictionary[formType];
			}
			else
			{
				return createForm(formType);
			}
		}
		
		#region "OnAfterFormCreated"
		
		public event EventHandler<AfterFormCreatedEventArgs> AfterFormCreated;
		
		protected void onAfterFormCreated(AfterFormCreatedEventArgs afterFormCreatedEventArgs)
		{
			if (AfterFormCreated != null)
			{
				AfterFormCreated(this, afterFormCreatedEventArgs);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Returns a non singleton form via reflection.
		/// </summary>
		/// <param name="formType">The form to be created.</param>
		/// <returns>New instance of the form.</returns>
		public Form CreateForm(Type formType)
		{
			return createForm(formType);
		}
		
		/// <summary>
		/// Creates through the parameterless constructor and fires AfterFormCreated before the
		/// caller shows the form.
		/// </summary>
		private Form createForm(Type formType)
		{
			Form form = (Form) Activator.CreateInstance(formType);
			
			if (_mdiParentForm != null)
			{
				if (_mdiParentForm.InvokeRequired == form.InvokeRequired)
				{
					form.MdiParent = _mdiParentForm;
				}
			}
			
			onAfterFormCreated(new AfterFormCreatedEventArgs(form));
			
			return form;
		}
		
		/// <summary>
		/// Returns the type of the form to show the given businesobjectType. 
		/// </summary>
		public Type GetFormType(Type businessObjectType)
		{
			if (! _formTypeDictionary.ContainsKey(businessObjectType))
			{
				throw new Exception("No Form registered for Type " + businessObjectType.ToString());
			}
			
			return _formTypeDictionary[businessObjectType];
		}
		
		/// <summary>
		/// Registers a businessobject-to-form-type mapping.
		/// </summary>
		public void RegisterForm(Type businessObjectType, Type formType)
		{
			// Only forms derived from UIFrameworkBaseForm may be registered; a later registration
			// replaces an earlier one.
			if (! Tools.ImplementsType(formType, typeof(UIFrameworkBaseForm)))
			{
				throw new Exception ("Form must extend UIFrameworkBaseForm");
			}
			
			_formTypeDictionary[businessObjectType] = formType;
		}
		
		/// <summary>
		/// A business object type is mapped to its registered form; any other type is used as the
		/// form type.
		/// </summary>
		public DialogResult ShowDialog(Type type)
		{
			Type businessObjectType = null;
			Type formType = type;
			
			if (typeof(AbstractBusinessObject).IsAssignableFrom(type))
			{
				businessObjectType = type;
				
				if (! _formTypeDictionary.ContainsKey(type))
				{
					throw new Exception("No Form registered for Type " + type.ToString());
				}
				
				formType = _formTypeDictionary[type];
			}
			
			Form form = GetForm(formType);
			
			if (form is UIFrameworkBaseForm)
			{
				return ((UIFrameworkBaseForm) form).ShowDialog(businessObjectType);
			}
			
			form.MdiParent = null;
			return form.ShowDialog();
		}
		
		/// <summary>
		/// Returns a Form for a given type of businessobject.
		/// </summary>
		public Form Show(Type type)
		{
			Type formType = type;
			Type businessObjectType = null;
			
			if (typeof(AbstractBusinessObject).IsAssignableFrom(type))
			{
				businessObjectType = type;
				
				if (! _formTypeDictionary.ContainsKey(type))
				{
					throw new Exception("No Form registered for Type " + type.ToString());
				}
				
				formType = _formTypeDictionary[type];
			}
			
			Form form = GetForm(formType);
			
			if (businessObjectType != null && form is UIFrameworkBaseForm)
			{
				((UIFrameworkBaseForm) form).Show(businessObjectType);
			}
			else
			{
				// For plain forms the business object info is refreshed before showing and
				// initialization follows Show.
				if (form is UIFrameworkBaseForm)
				{
					(form as UIFrameworkBaseForm).RefreshBOInfo();
				}
				
				bool shownAgain = form.Visible;
				form.Show();
				
				if (form is UIFrameworkBaseForm)
				{
					(form as UIFrameworkBaseForm).InitializeBeforeShow();
				}
				
				// a form shown again is activated, as .NET's BringToFront does
				UIFrameworkBaseForm.bringToFront(form, shownAgain);
			}
			
			return form;
		}
				
		/// <summary>
		/// Creates and shows a form for the given class name.
		/// </summary>
		public Form Show(String className)
		{
			// Type.GetType returns null for an unresolvable name, which then fails on the type
			// check.
			return Show(Type.GetType(className));
		}
				
		/// <summary>
		/// Creates and shows a form for the given class name.
		/// </summary>
		public DialogResult ShowDialog(String className)
		{
			return ShowDialog(Type.GetType(className));
		}
		
		/// <summary>
		/// Creates and shows the form for the given businessobject.
		/// </summary>
		public virtual Form Show(AbstractBusinessObject abstractBusinessObject)
		{
			if (! _formTypeDictionary.ContainsKey(abstractBusinessObject.GetType()))
			{
				throw new Exception("No Form registered for Type " + abstractBusinessObject.GetType().ToString());
			}
			
			// Without a UserRightsManager no permission check happens.
			if (_userRightsManager != null && ! _userRightsManager.GetPermission(abstractBusinessObject).Read)
			{
				throw new System.Security.SecurityException("Sie haben keine ausreichende Berechtigung um dieses Formular zu öffnen!");
			}
			
			UIFrameworkBaseForm form = (UIFrameworkBaseForm) GetForm(_formTypeDictionary[abstractBusinessObject.GetType()]);
			
			form.Show(abstractBusinessObject);
			
			return form;
		}
		
		/// <summary>
		/// Creates and shows the form for the given businessobject.
		/// </summary>
		public virtual Form Show(IList businessObjectsList)
		{
			if (! _formTypeDictionary.ContainsKey(Tools.GetTypeFromObject(businessObjectsList)))
			{
				throw new Exception("No Form registered for Type " + Tools.GetTypeFromObject(businessObjectsList).ToString());
			}
			
			if (_userRightsManager != null && ! _userRightsManager.GetPermission(Tools.GetTypeFromObject(businessObjectsList)).Read)
			{
				throw new System.Security.SecurityException("Sie haben keine ausreichende Berechtigung um dieses Formular zu öffnen!");
			}
			
			UIFrameworkBaseForm form = (UIFrameworkBaseForm) GetForm(_formTypeDictionary[Tools.GetTypeFromObject(businessObjectsList)]);
			
			form.Show(businessObjectsList);
			
			return form;
		}
		
		/// <summary>
		/// Creates, initializes and shows the form for the given businessobject.
		/// </summary>
		public virtual DialogResult ShowDialog(AbstractBusinessObject abstractBusinessObject)
		{
			if (! _formTypeDictionary.ContainsKey(abstractBusinessObject.GetType()))
			{
				throw new Exception("No Form registered for Type " + abstractBusinessObject.GetType().ToString());
			}
			
			if (_userRightsManager != null)
			{
				// Needs read permission; an unsaved object additionally needs save permission.
				if (! _userRightsManager.GetPermission(abstractBusinessObject).Read || (! abstractBusinessObject.IsSaved && ! _userRightsManager.GetPermission(abstractBusinessObject).Save))
				{
					throw new System.Security.SecurityException("Sie haben keine ausreichende Berechtigung um dieses Formular zu öffnen!");
				}
			}
			
			// Dialogs are always new instances, not singletons, and are detached from the MDI
			// parent since modal forms cannot be MDI children.
			UIFrameworkBaseForm form = createForm(_formTypeDictionary[abstractBusinessObject.GetType()]) as UIFrameworkBaseForm;
			
			form.MdiParent = null;
			
			return form.ShowDialog(abstractBusinessObject);
		}
		
		/// <summary>
		/// Creates, initializes and shows the form for the given list of businessobjects.
		/// </summary>
		public virtual DialogResult ShowDialog(IList businessObjectsList)
		{
			if (! _formTypeDictionary.ContainsKey(Tools.GetTypeFromObject(businessObjectsList)))
			{
				throw new Exception("No Form registered for Type " + Tools.GetTypeFromObject(businessObjectsList).ToString());
			}
			
			// Lists only require read permission on the element type.
			if (_userRightsManager != null && ! _userRightsManager.GetPermission(Tools.GetTypeFromObject(businessObjectsList)).Read)
			{
				throw new System.Security.SecurityException("Sie haben keine ausreichende Berechtigung um dieses Formular zu öffnen!");
			}
			
			UIFrameworkBaseForm form = createForm(_formTypeDictionary[Tools.GetTypeFromObject(businessObjectsList)]) as UIFrameworkBaseForm;
			
			form.MdiParent = null;
			
			return form.ShowDialog(businessObjectsList);
		}
	}
}
