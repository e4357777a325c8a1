/*
 * Names the add, modify and delete edit states.
 */
namespace EVLAVAN.HR.Controls
{
    public enum EditDataStatus
    {
        Add = 0,
        Modify = 1,
        Delete = 2,
        /// <summary>
        /// The Enter members share their base values, so EnterAdd == Add.
        /// </summary>
        EnterAdd = Add,
        EnterModify = Modify,
        EnterDelete = Delete
    }
}
