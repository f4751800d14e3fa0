// Stand-in for NVelocity's NVelocity.Context.IContext: the variables a template is merged with.
namespace NVelocity.Context
{
	public interface IContext
	{
		object Put(string key, object value);

		object Get(string key);

		bool ContainsKey(object key);
	}
}
