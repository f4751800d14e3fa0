// Stand-in for Infragistics.Win.Layout: the grid-bag layout settings that designers set.
namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowSpanSizing { Default, None, Width, Height, Both, Free }
    public enum GridBagLayoutAllowMoving { Default, None, WithinRow, WithinColumn, AllowAll }
    public enum DefaultableFlowLayoutAlignment { Default, Near, Center, Far }
}
