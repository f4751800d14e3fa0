namespace BrivoNor.Installer.Finish.Slides
{
    /// <summary>
    /// The user page for the head coach of a head-coach licence.
    /// </summary>
    public class CreateHeadCoachSlide : CreateApplicationUserSlide
    {
        public CreateHeadCoachSlide(FinishConfigurator configurator) : base(configurator)
        {
            this.Name = "CreateHeadCoachSlide";
            Title = "Create the head coach";
        }
    }
}
