// Stand-in for NVelocity's NVelocity.Runtime.Log.NullLogSystem: the engine writes no log, so
// naming this class in "runtime.log.logsystem.class" changes nothing.
namespace NVelocity.Runtime.Log
{
	public class NullLogSystem
	{
	}
}
