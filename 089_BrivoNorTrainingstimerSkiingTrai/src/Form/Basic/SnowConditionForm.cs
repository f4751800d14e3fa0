using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic
{
  /// <summary>
  /// Edit window of the snow condition entries: the radius form, bound to SnowConditionEntity.
  /// </summary>
  public class SnowConditionForm : RadiusForm
  {
    public SnowConditionForm()
    {
      radiusEntityBindingSource.DataSource = typeof( SnowConditionEntity );
      this.Name = "SnowConditionForm";
      this.Text = "SnowConditionForm";
    }
  }
}
