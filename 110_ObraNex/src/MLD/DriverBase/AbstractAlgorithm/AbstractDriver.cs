/*
 * Driver base over a measurement algorithm: by default it reports one device named "Unbekannt" and
 * ignores SetDevice calls.
 */
namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
    public abstract class AbstractDriver : AbstractMeasurementAlgorithm
    {
        public virtual string[] GetDeviceList()
        {
            string[] strarra = { "Unbekannt" };
            return strarra;
        }

        public virtual void SetDevice(string device)
        {

        }
    }
}
