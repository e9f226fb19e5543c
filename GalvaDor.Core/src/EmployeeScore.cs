/*
 * Declares an empty employee score type that carries only a display name.
 */
namespace GalvaDor.Core
{
    [DecoratedName("员工积分")]
    public class EmployeeScore
    {
        public EmployeeScore()
        {
        }
    }
    
}
