/*
 * A Windows Forms extender component that adds LockType and LockTypeCustomExpression properties to
 * controls and applies them on demand. Each control's settings live in its own configuration
 * container, created the first time either property is read or written and stored in a dictionary
 * keyed by the control. SetLockedState walks every stored container and raises LockControl so a
 * subscriber can take over. If no subscriber handles it, the provider applies the lock type
 * itself.
 */
namespace BrivoNor.UIFramework
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Windows.Forms;

   [ProvideProperty("LockType", typeof(Control))]
   [ProvideProperty("LockTypeCustomExpression", typeof(Control))]
   public class LockProvider: Component, IExtenderProvider
   {
      private IContainer components;

      public LockProvider()
      {
         InitializeComponent();
      }

      public LockProvider(IContainer container)
      {
         // Adding itself to the container lets the owner dispose this provider along with its
         // other components.
         container.Add(this);

         InitializeComponent();
      }

      #region Dictionary _controlLockTypeDictionary

      /// <summary>
      /// Keyed by control reference; entries are only ever added, never removed, so each configured
      /// control stays here for the provider's lifetime.
      /// </summary>
      private Dictionary<Control, LockTypeConfigurationContainer> _controlLockTypeDictionary = new Dictionary<Control, LockTypeConfigurationContainer>();

      #endregion

      #region Method private LockTypeConfigurationContainer getLockTypeConfigurationContainer(Control control)

      /// <summary>
      /// Even a getter call creates and stores a container, so merely reading a property enrolls
      /// the control in later SetLockedState passes.
      /// </summary>
      private LockTypeConfigurationContainer getLockTypeConfigurationContainer(Control control)
      {
         if (!_controlLockTypeDictionary.ContainsKey(control))
            _controlLockTypeDictionary[control] = new LockTypeConfigurationContainer(control);

         return _controlLockTypeDictionary[control];
      }

      #endregion

      #region LockTypeCustomExpression

      [Category("LockProvider")]
      public void SetLockTypeCustomExpression(Control control, LockTypeCustomExpression lockTypeCustomExpression)
      {
         getLockTypeConfigurationContainer(control).LockTypeCustomExpression = lockTypeCustomExpression;
      }

      [Category("LockProvider")]
      public LockTypeCustomExpression GetLockTypeCustomExpression(Control control)
      {
         return getLockTypeConfigurationContainer(control).LockTypeCustomExpression;
      }

      #endregion

      #region LockType

      [Category("LockProvider")]
      public void SetLockType(Control control, LockType lockType)
      {
         getLockTypeConfigurationContainer(control).LockType = lockType;
      }

      [Category("LockProvider")]
      public LockType GetLockType(Control control)
      {
         return getLockTypeConfigurationContainer(control).LockType;
      }

      #endregion

      #region Event public event EventHandler<LockControlEventArgs> LockControl

      public event EventHandler<LockControlEventArgs> LockControl;

      /// <summary>
      /// Handlers run synchronously, before the default locking for the same control, so they can
      /// set Handled in time to suppress it.
      /// </summary>
      protected void onLockControl(LockControlEventArgs e)
      {
         if (LockControl != null)
            LockControl(this, e);
      }

      #endregion

      #region Methode IExtenderProvider

      /// <summary>
      /// Accepts any object; the ProvideProperty attributes on the class limit the offered
      /// properties to Control instances.
      /// </summary>
      public bool CanExtend(object extendee)
      {
         return true;
      }

      #endregion

      #region Methode public void SetLockedState()

      public void SetLockedState()
      {
         foreach (var kvp in _controlLockTypeDictionary)
         {
            var e = new LockControlEventArgs(kvp.Value);
            onLockControl(e);

            // When a handler marks the event handled, the built-in lock logic is skipped for this
            // control only and the loop continues.
            if (!e.Handled)
               lockControl(e.LockTypeConfigurationContainer);
         }
      }

      #endregion

        #region Methode private void lockControl(LockTypeConfigurationContainer lockTypeConfigurationContainer)

        private void lockControl(LockTypeConfigurationContainer lockTypeConfigurationContainer)
      {
         switch (lockTypeConfigurationContainer.LockType)
         {
            case LockType.AlwaysEnabled:
               lockTypeConfigurationContainer.Control.Enabled = true;
               break;

            // A TextBox is made read-only instead of disabled, so its text stays selectable.
            case LockType.AlwaysLocked:
               //TextBox Spezialbehandlung
               if (lockTypeConfigurationContainer.Control is TextBox)
                  (lockTypeConfigurationContainer.Control as TextBox).ReadOnly = true;
               else
                  lockTypeConfigurationContainer.Control.Enabled = false;
               break;

            // The exception ends the whole SetLockedState loop, so controls later in the
            // dictionary are left unprocessed.
            case LockType.ExpressionDependent:
               throw new NotSupportedException("lockControl ExpressionDependent not supported for Control: " + lockTypeConfigurationContainer.Control.Name);

            // This case depends entirely on the configured expression object, which performs the
            // locking through OnCustomLocking.
            case LockType.CustomHandledByEvent:
               if (lockTypeConfigurationContainer.LockTypeCustomExpression == null)
                  throw new Exception("LockTypeCustomExpression must not be null if CustomHandledByEvent is choosen");

               lockTypeConfigurationContainer.LockTypeCustomExpression.OnCustomLocking(lockTypeConfigurationContainer);
               break;

            // Default makes no change to the control's state.
            case LockType.Default:
               break;
         }
      }

      #endregion

     #region IDisposable

      /// <summary>
      /// Disposes the inner container created in InitializeComponent before the base component
      /// cleanup.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose();
         
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }
      #endregion
   }
}
