/*
 * Describes a hierarchy node with a key, display text, sequence number, expansion state and image
 * bytes, linked upward through a settable ParentINode.
 */
namespace BrivoNor.Core.Interfaces.UI
{
    public interface INode
    {
        string Key { get; }
        string Title { get; set; }
        string Description { get; set; }
        string AbsolutePath { get; }
        int SequenceNumber { get; set; }
        INode ParentINode { get; set; }
        bool IsExpanded { get; set; }
        bool IsRootNode { get; }
        byte[] NodeImageBinary { get; }
    }
}
