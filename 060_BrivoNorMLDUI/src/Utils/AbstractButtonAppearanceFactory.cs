/*
 * Builds the Infragistics appearance for an action's jump button. Subclasses define the to-do
 * look, and this base class supplies the look for finished actions.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Utils
{
    /// <summary>
    /// Erzeugt die Darstellung der Sprungknöpfe je Aktion: offene Aktionen nach der Testart
    /// (Unterklasse), erledigte grau.
    /// </summary>
    public abstract class AbstractButtonAppearanceFactory
    {
        public Infragistics.Win.Appearance GetActionJumpButtonAppearance(ActionEntity actionEntity, bool isDone)
        {
            // The isDone flag alone picks the branch; the entity is passed through so either
            // factory method can use it.
            return isDone ? createActionJumpButtonDoneAppearance(actionEntity) : createActionJumpButtonToDoAppearance(actionEntity);
        }

        /// <summary>
        /// Each subclass must supply the look for an action that is not yet done.
        /// </summary>
        protected abstract Infragistics.Win.Appearance createActionJumpButtonToDoAppearance(ActionEntity actionEntity);

        /// <summary>
        /// Subclasses may override this; the default is a horizontal light-gray-to-white gradient
        /// with a dark-gray border, the robotLightOff image on the right and the text on the left.
        /// </summary>
        protected virtual Infragistics.Win.Appearance createActionJumpButtonDoneAppearance(ActionEntity actionEntity)
        {
            // A new Appearance is built on each call, so buttons never share one instance and
            // changing one button leaves the others alone.
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = System.Drawing.Color.LightGray;
            appearance.BackColor2 = System.Drawing.Color.White;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance.BorderColor3DBase = System.Drawing.Color.DarkGray;
            appearance.Image = UI.Properties.Resources.robotLightOff;
            appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance.TextHAlignAsString = "Left";
            return appearance;
        }
    }
}
