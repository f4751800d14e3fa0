using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic
{
  /// <summary>
  /// Edit window of the snow character entries: the radius form, bound to SnowCharacterEntity.
  /// </summary>
  public class SnowCharacterForm : RadiusForm
  {
    public SnowCharacterForm()
    {
      radiusEntityBindingSource.DataSource = typeof( SnowCharacterEntity );
      this.Name = "SnowCharacterForm";
      this.Text = "SnowCharacterForm";
    }
  }
}
