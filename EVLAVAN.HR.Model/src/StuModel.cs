/*
 * Pairs an int Id with a string Name in a mutable object; unlike the other records here, its
 * properties are PascalCase. Setters store values unchecked, so Id reads 0 and Name reads null
 * until assigned.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class StuModel
    {
        private int idField;
        private string nameField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StuModel()
        {
        }

        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.idField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idField = value;
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.nameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nameField = value;
            }
        }
    }
}
