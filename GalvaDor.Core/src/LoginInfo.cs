/*
 * Keeps one process-wide record of the signed-in user and a running clock. The login time plus a
 * stopwatch yields SystemDateTime, which MaterialUsageBill uses to stamp new bills, and
 * AssignFromEmployee fills the user fields from an Employee.
 */
using System;
using System.Diagnostics;

namespace GalvaDor.Core
{
    public class LoginInfo
    {
        private static LoginInfo __instance;

        private DateTime _loginTime;
        private readonly Stopwatch _stopwatch = new Stopwatch();

        private LoginInfo()
        {
            LoginTime = DateTime.Now;
        }

        public static LoginInfo Instance
        {
            get
            {
                // Created lazily on first access; the constructor sets LoginTime to the local
                // clock, which also starts the stopwatch.
                if (__instance == null)
                {
                    __instance = new LoginInfo();
                }
                return __instance;
            }
        }

        public DateTime LoginTime
        {
            get
            {
                return _loginTime;
            }
            // Setting the login time restarts the stopwatch, so elapsed time is measured
            // from the latest setting.
            set
            {
                _loginTime = value;
                _stopwatch.Restart();
            }
        }

        public DateTime SystemDateTime
        {
            get
            {
                // Example: LoginTime set to 09:00:00 and read 90 seconds later gives 09:01:30,
                // whatever later changes are made to the local clock.
                return _loginTime.Add(_stopwatch.Elapsed);
            }
        }

        public int DaysToExpiration
        {
            get;
            set;
        }

        public string LoginName { get; private set; }

        public string Password { get; private set; }

        public string Name { get; private set; }

        public string Gender { get; private set; }

        public string Phone { get; private set; }

        public string Address { get; private set; }

        public string EmployeeId { get; private set; }

        public string Position { get; private set; }

        /// <summary>
        /// The user properties have private setters, so this method is their only writer; a null
        /// employee throws NullReferenceException before any field changes.
        /// </summary>
        public void AssignFromEmployee(Employee employee)
        {
            EmployeeId = employee.Id;
            LoginName = employee.Nickname;
            Password = employee.Password;
            Name = employee.Name;
            Gender = employee.Gender;
            Phone = employee.Phone;
            Address = employee.Address;
            Position = employee.Position;
        }
    }
}
