/*
 * Declares a delegate type taking a sender object and an integer.
 */
namespace PridaTo
{
    public delegate void MyDelegate(object s, int i);
}
