/*
 * Describes an employee record, including the login name and password that LoginInfo copies at
 * sign-in, along with a BindingList collection of employees. Copying goes through the protected
 * copy constructor, which runs the base copy first and then Assign for the fields declared here.
 * Equals is overridden to match records of exactly the same type, by Id or by Name.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace GalvaDor.Core
{
    [IdGeneration("employee","YG")]
    [DecoratedName("员工")]
    public class Employee : CoreObject
    {
        public Employee()
        {
        }

        /// <summary>
        /// Assign does not touch Id, so whatever Id the clone has comes from the base copy
        /// constructor.
        /// </summary>
        protected Employee(Employee other)
            : base(other)
        {
            Assign(other);
        }

        public override CoreObject Clone()
        {
            return new Employee(this);
        }

        public void Assign(Employee other)
        {
            // Copies all nine properties declared in this class; a null or self argument leaves
            // the object unchanged.
            if (other != null && !ReferenceEquals(other,this))
            {
                Name = other.Name;
                Gender = other.Gender;
                Phone = other.Phone;
                Address = other.Address;
                Position = other.Position;
                Nickname = other.Nickname;
                Password = other.Password;
                IsLocked = other.IsLocked;
                IsDimissed = other.IsDimissed;
            }

        }

        /// <summary>
        /// 姓名
        /// </summary>
        [DecoratedName("姓名")]
        public string Name
        {
            set;
            get;
        }

        /// <summary>
        /// 性别
        /// </summary>
        [DecoratedName("性别")]
        public string Gender
        {
            set;
            get;
        }

        /// <summary>
        /// 电话
        /// </summary>
        [DecoratedName("电话")]
        public string Phone
        {
            set;
            get;
        }

        /// <summary>
        /// 地址
        /// </summary>
        [DecoratedName("地址")]
        public string Address
        {
            set;
            get;
        }

        /// <summary>
        /// 职务
        /// </summary>
        [DecoratedName("职务")]
        public string Position
        {
            set;
            get;
        }

        /// <summary>
        /// 登录用户名
        /// </summary>
        [DecoratedName("登录用户名")]
        public string Nickname
        {
            // This is the value LoginInfo.AssignFromEmployee stores as LoginName.
            set;
            get;
        }

        /// <summary>
        /// 用户登录密码
        /// </summary>
        [DecoratedName("用户密码")]
        public string Password
        {
            set;
            get;
        }

        /// <summary>
        /// 锁定
        /// </summary>
        [DecoratedName("锁定")]
        public bool IsLocked
        {
            set;
            get;
        }

        /// <summary>
        /// 是否离职
        /// </summary>
        [DecoratedName("离职")]
        public bool IsDimissed
        {
            set;
            get;
        }

        /// <summary>
        /// Returns Name as it is, so an employee without a name shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Employees without an Id compare by Name. Otherwise they compare by Id. Name is used
        /// only when neither employee has an Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Comparing runtime types means an Employee never equals an instance of a subclass,
            // even one with the same Id.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            var other = (Employee) obj;

            // Example: Ids "" and "YG1" take the Id branch and differ; Ids null and "" both count
            // as empty, so two employees with no Id and the same Name are equal.
            if (string.IsNullOrEmpty(Id) && string.IsNullOrEmpty(other.Id))
            {
                return Equals(Name, other.Name);
            }
            else
            {
                return Equals(Id, other.Id);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// BindingList of employees; the list constructor wraps the passed list.
    /// </summary>
    public class EmployeeCollection: BindingList<Employee>
    {
        public EmployeeCollection()
            : base()
        {
        }
        public EmployeeCollection(IList<Employee> list)
            : base(list)
        {
        }
    }
}
