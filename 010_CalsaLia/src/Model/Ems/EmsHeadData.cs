/*
 * Wraps a single EmsHead in the nemsHead property, which stays null until it is assigned.
 */
namespace CalsaLia.Model.Ems
{
    public partial class EmsHeadData
    {
        private EmsHead _nemsHead;

        public EmsHead nemsHead
        {
            get
            {
                return _nemsHead;
            }
            set
            {
                _nemsHead = value;
            }
        }
    }
}
