/*
 * Declares an algorithm with a Jumped event that onJumped raises only when handlers are attached.
 * Its doWork throws an exception on every call.
 */
using System;
using PridaTo.Attributes;
namespace PridaTo.AbstractAlgorithm
{
    [AlgorithmVersion(Version = "1.0")]
    public class JumpAlgorithm : AbstractMeasurementAlgorithm
    {
        public event EventHandler Jumped;

        protected void onJumped()
        {
            if (Jumped != null) Jumped(this, new EventArgs());
        }

        protected override void doWork()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
