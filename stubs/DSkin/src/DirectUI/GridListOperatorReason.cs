// Stand-in for the DSkin skin library: why a grid list raised AcceptTask.
namespace DSkin.DirectUI
{
    public enum GridListOperatorReason
    {
        Select
    }
}
