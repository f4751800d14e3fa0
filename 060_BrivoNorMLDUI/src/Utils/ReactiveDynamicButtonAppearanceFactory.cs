/*
 * Builds the appearance of a to-do jump button for a reactive-jump action and chooses its base
 * colour by action ID. All three branches set the same white horizontal gradient, dark grey
 * border, right-aligned robot image and left-aligned text, and only BackColor differs between
 * them, so any change to the shared styling must be made in every branch.
 */
using BrivoNor.MLD.BusinessObjects.Entities;
using Infragistics.Win;
using static ObraNex.MLD.DriverBase.AbstractAlgorithm.BenchTestAlgorithm;

namespace BrivoNor.MLD.UI.Utils
{
  public class ReactiveDynamicButtonAppearanceFactory : AbstractButtonAppearanceFactory
  {
    protected override Infragistics.Win.Appearance createActionJumpButtonToDoAppearance(ActionEntity actionEntity)
    {
      // Each call creates a new Appearance, so the caller gets its own instance.
      Appearance actionJumpButtonToDoAppearance = new Appearance();
      // The action ID is compared with the REACTIVE_20 constant and then with REACTIVE_40.
      if (actionEntity.ActionID == BusinessObjects.Custom.Const.MldConstants.MldGuids.ActionGuids.REACTIVE_20)
      {
        actionJumpButtonToDoAppearance.BackColor = BusinessObjects.Custom.Const.MldConstants.MldColors.REACTIVE20_JUMP_COLOR;
        actionJumpButtonToDoAppearance.BackColor2 = System.Drawing.Color.White;
        actionJumpButtonToDoAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        actionJumpButtonToDoAppearance.BorderColor3DBase = System.Drawing.Color.DarkGray;
        actionJumpButtonToDoAppearance.Image = UI.Properties.Resources.robotLightOnGreen;
        actionJumpButtonToDoAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
        actionJumpButtonToDoAppearance.TextHAlignAsString = "Left";
      }
      else if (actionEntity.ActionID == BusinessObjects.Custom.Const.MldConstants.MldGuids.ActionGuids.REACTIVE_40)
      {
        actionJumpButtonToDoAppearance.BackColor = BusinessObjects.Custom.Const.MldConstants.MldColors.REACTIVE40_JUMP_COLOR;
        actionJumpButtonToDoAppearance.BackColor2 = System.Drawing.Color.White;
        actionJumpButtonToDoAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        actionJumpButtonToDoAppearance.BorderColor3DBase = System.Drawing.Color.DarkGray;
        actionJumpButtonToDoAppearance.Image = UI.Properties.Resources.robotLightOnGreen;
        actionJumpButtonToDoAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
        actionJumpButtonToDoAppearance.TextHAlignAsString = "Left";
      }
      else
      {
        // Any action ID that matches neither REACTIVE_20 nor REACTIVE_40, not just a REACTIVE_60
        // action, gets the REACTIVE60 colour.
        actionJumpButtonToDoAppearance.BackColor = BusinessObjects.Custom.Const.MldConstants.MldColors.REACTIVE60_JUMP_COLOR;
        actionJumpButtonToDoAppearance.BackColor2 = System.Drawing.Color.White;
        actionJumpButtonToDoAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        actionJumpButtonToDoAppearance.BorderColor3DBase = System.Drawing.Color.DarkGray;

        actionJumpButtonToDoAppearance.Image = UI.Properties.Resources.robotLightOnGreen;
        actionJumpButtonToDoAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
        actionJumpButtonToDoAppearance.TextHAlignAsString = "Left";
      }
      return actionJumpButtonToDoAppearance;
    }
  }

}
