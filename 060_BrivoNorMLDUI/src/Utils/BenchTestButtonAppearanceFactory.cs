/*
 * Builds the appearance of a to-do jump button for a bench-test action: a white horizontal
 * gradient, a dark grey border, a robot image on the right and left-aligned text, with the base
 * colour chosen from the action's bench-test type.
 */
using BrivoNor.MLD.BusinessObjects.Entities;
using static ObraNex.MLD.DriverBase.AbstractAlgorithm.BenchTestAlgorithm;

namespace BrivoNor.MLD.UI.Utils
{
  internal class BenchTestButtonAppearanceFactory : AbstractButtonAppearanceFactory
  {
    protected override Infragistics.Win.Appearance createActionJumpButtonToDoAppearance(ActionEntity actionEntity)
    {
      Infragistics.Win.Appearance actionJumpButtonAppearance = new Infragistics.Win.Appearance();
      actionJumpButtonAppearance.BackColor2 = System.Drawing.Color.White;
      actionJumpButtonAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      actionJumpButtonAppearance.BorderColor3DBase = System.Drawing.Color.DarkGray;

      actionJumpButtonAppearance.Image = UI.Properties.Resources.robotLightOnGreen;
      actionJumpButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
      actionJumpButtonAppearance.TextHAlignAsString = "Left";

      // Only Pressure and Stroke set BackColor; any other type leaves BackColor at the Appearance
      // default.
      switch (actionEntity.BenchTestType)
      {
        case BenchTestTypeEnum.Pressure:
          actionJumpButtonAppearance.BackColor = BusinessObjects.Custom.Const.MldConstants.MldColors.BENCH_TEST_PRESSURE_COLOR;
          break;
        case BenchTestTypeEnum.Stroke:
          actionJumpButtonAppearance.BackColor = BusinessObjects.Custom.Const.MldConstants.MldColors.BENCH_TEST_STROKE_COLOR;
          break;
      }

      return actionJumpButtonAppearance;
    }
  }
}
