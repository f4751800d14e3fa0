/*
 * Tests the shared form manager and a form's lock provider. SetUp swaps the manager's MDI parent
 * for a fresh MDI container, and TearDown puts the old one back, so the singleton is left as it
 * was found. The first two tests register OrderForm for OrderBO and look it up. The third builds
 * the form directly and shows that a control with a custom lock type and a null expression makes
 * SetLockedState throw until a LockControl handler marks that control as handled.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;
using NUnit.Framework;

namespace BrivoNor.Tests.Foundations
{
    /// <summary>
    /// 098: the form manager hands out the form registered for a business object type (one
    /// instance for a singleton form, attached to the MDI parent) and the form's lock provider
    /// applies the lock types of its controls.
    /// </summary>
    [TestFixture]
    public class FormManagerTests
    {
        /// <summary>
        /// An empty business object type, used only as the key under which OrderForm is registered.
        /// </summary>
        public class OrderBO : AbstractBusinessObject
        {
        }

        /// <summary>
        /// The attribute name is spelled as declared. The first test expects GetForm to return the
        /// same instance on both calls.
        /// </summary>
        [SingeltonForm]
        public class OrderForm : UIFrameworkBaseForm
        {
            public readonly TextBox NameTextBox = new TextBox();
            public readonly Button DeleteButton = new Button();
            /// <summary>
            /// This button starts disabled, so seeing it enabled after locking shows that the
            /// AlwaysEnabled lock type turned it on.
            /// </summary>
            public readonly Button CloseButton = new Button { Enabled = false };
            /// <summary>
            /// No lock type is assigned here; the third test gives this button one itself.
            /// </summary>
            public readonly Button CustomButton = new Button();

            public OrderForm()
            {
                Controls.AddRange(new Control[] { NameTextBox, DeleteButton, CloseButton, CustomButton });
                lockProvider.SetLockType(NameTextBox, LockType.AlwaysLocked);
                lockProvider.SetLockType(DeleteButton, LockType.AlwaysLocked);
                lockProvider.SetLockType(CloseButton, LockType.AlwaysEnabled);
            }

            /// <summary>
            /// Exposes the lockProvider inherited from the base form, so tests can lock the form
            /// and attach handlers from outside.
            /// </summary>
            public LockProvider Locks { get { return lockProvider; } }
        }

        /// <summary>
        /// This form derives from Form, not UIFrameworkBaseForm, so registering it must be refused.
        /// </summary>
        public class PlainForm : Form
        {
        }

        private Form _mdiParent;
        /// <summary>
        /// Holds the manager's parent from before the test so TearDown can restore it.
        /// </summary>
        private Form _previousMdiParent;

        [SetUp]
        public void SetUp()
        {
            // FormManager.Instance is shared by every test, so its current parent is saved before
            // it is replaced.
            _previousMdiParent = FormManager.Instance.MdiParentForm;
            _mdiParent = new Form { IsMdiContainer = true };
            FormManager.Instance.MdiParentForm = _mdiParent;
        }

        [TearDown]
        public void TearDown()
        {
            // The old parent is restored before this test's parent is disposed, so the manager is
            // not left pointing at a disposed form.
            FormManager.Instance.MdiParentForm = _previousMdiParent;
            _mdiParent.Dispose();
        }

        [Test]
        public void RegisteredFormIsHandedOutOnceAndLocksItsControls()
        {
            FormManager.Instance.RegisterForm(typeof(OrderBO), typeof(OrderForm));

            // The lookup goes from business object type to form type to instance. The second
            // lookup by form type must return the same object, and the form must be a child of
            // this test's MDI parent.
            var form = (OrderForm)FormManager.Instance.GetForm(FormManager.Instance.GetFormType(typeof(OrderBO)));
            Assert.AreSame(form, FormManager.Instance.GetForm(typeof(OrderForm)));
            Assert.AreSame(_mdiParent, form.MdiParent);

            // NameTextBox and DeleteButton are AlwaysLocked and CloseButton is AlwaysEnabled. The
            // assertions below check how each control type takes its lock.
            form.Locks.SetLockedState();

            // A locked text box stays enabled but read-only, other controls are disabled.
            Assert.IsTrue(form.NameTextBox.ReadOnly);
            Assert.IsTrue(form.NameTextBox.Enabled);
            Assert.IsFalse(form.DeleteButton.Enabled);
            Assert.IsTrue(form.CloseButton.Enabled);
            // Disposed explicitly because it is not in a using block.
            form.Dispose();
        }

        [Test]
        public void OnlyUIFrameworkFormsCanBeRegisteredAndUnknownTypesAreRefused()
        {
            // NUnit's Assert.Throws requires exactly System.Exception, not a subclass.
            Assert.Throws<Exception>(() => FormManager.Instance.RegisterForm(typeof(OrderBO), typeof(PlainForm)));
            // string was never registered, so no form type can be found for it.
            Assert.Throws<Exception>(() => FormManager.Instance.GetFormType(typeof(string)));
        }

        [Test]
        public void AHandledLockEventTakesOverAndCustomLockingNeedsAnExpression()
        {
            using (var form = new OrderForm())
            {
                form.Locks.SetLockType(form.CustomButton, LockType.CustomHandledByEvent);
                form.Locks.SetLockTypeCustomExpression(form.CustomButton, null);
                // The custom lock type has a null expression and there is no handler yet, so
                // locking throws.
                Assert.Throws<Exception>(() => form.Locks.SetLockedState());

                // The handler only touches CustomButton, disables it and sets Handled. After that,
                // the same configuration locks without throwing.
                form.Locks.LockControl += (s, e) =>
                {
                    if (e.LockTypeConfigurationContainer.Control == form.CustomButton)
                    {
                        e.LockTypeConfigurationContainer.Control.Enabled = false;
                        e.Handled = true;
                    }
                };
                form.Locks.SetLockedState();
                Assert.IsFalse(form.CustomButton.Enabled);
            }
        }
    }
}
