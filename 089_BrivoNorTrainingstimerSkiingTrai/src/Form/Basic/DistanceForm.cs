using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic
{
  /// <summary>
  /// Edit window of the distance entries: the radius form, bound to DistanceEntity.
  /// </summary>
  public class DistanceForm : RadiusForm
  {
    public DistanceForm()
    {
      radiusEntityBindingSource.DataSource = typeof( DistanceEntity );
      this.Name = "DistanceForm";
      this.Text = "DistanceForm";
    }
  }
}
