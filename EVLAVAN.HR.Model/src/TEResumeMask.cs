using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
}
