using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>026: types are found by name in the assemblies registered so far, plug-ins included.</summary>
    [TestFixture]
    public class TypeReflectorTests
    {
        [Test]
        public void TypeOfAnAssemblyRegisteredAfterAFailedLookupIsFound()
        {
            string name = typeof(TypeReflectorTests).FullName;
            TypeReflector.Instance.FindTypeDotNetType(name);
            TypeReflector.Instance.AddAssembly(typeof(TypeReflectorTests).Assembly);
            Assert.AreEqual(typeof(TypeReflectorTests), TypeReflector.Instance.FindTypeDotNetType(name));
        }
    }
}
