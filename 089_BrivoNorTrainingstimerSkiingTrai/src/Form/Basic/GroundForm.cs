using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic
{
  /// <summary>
  /// Edit window of the ground entries: the radius form, bound to GroundEntity.
  /// </summary>
  public class GroundForm : RadiusForm
  {
    public GroundForm()
    {
      radiusEntityBindingSource.DataSource = typeof( GroundEntity );
      this.Name = "GroundForm";
      this.Text = "GroundForm";
    }
  }
}
