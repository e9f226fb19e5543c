using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace GalvaDor.Core
{
    /// <summary>
    /// One settlement reminder date given as month and day, with no year.
    /// </summary>
    public class CreditTimeRemind
    {
        #region Public Constructros
        /// <summary>
        /// 默认构造函数将月份，日期初始化为1
        /// </summary>
        public CreditTimeRemind()
        {
            Month = 1;
            Day = 1;
        }

        #endregion

        #region 视图字段

        /// <summary>
        /// 月份
        /// </summary>
        public int Month
        {
            get;
            set;
        }

        /// <summary>
        /// 日期
        /// </summary>
        public int Day
        {
            get;
            set;
        }
        #endregion
    }
    public class CreditTimeRemindCollection : BindingList<CreditTimeRemind>
    {
        #region Public Construtors
        public CreditTimeRemindCollection()
        {
        }
        public CreditTimeRemindCollection(IList<CreditTimeRemind> list) : base(list) { }
        #endregion
        /// <summary>
        /// 清空设置的结算时间
        /// </summary>
        public void ClearRemindList()
        {
            Clear();
        }
        /// <summary>
        /// 设置统一的结算时间
        /// </summary>
        /// <param name="mastDayLimit">统一每月限制日期</param>
        public void CreditMonthLimit(int mastDayLimit)
        {
            // Accepts 1 to 27 only, so every month has that day; any other value leaves the list
            // unchanged.
            if (mastDayLimit > 0 && mastDayLimit < 28)
            {
                Clear();
                for (int i = 1; i <= 12; i++)
                {
                    CreditTimeRemind timeRemind = new CreditTimeRemind();
                    timeRemind.Month = i;
                    timeRemind.Day = mastDayLimit;
                    Add(timeRemind);
                }
            }
        }

        /// <summary>
        /// 计算本次需要结算的时间
        /// </summary>
        /// <param name="date">输入日期</param>
        /// <returns>返回距离最近的结算时间的天数，没有设置结算时间时返回-1</returns>
        public int SettlementLimit(DateTime date)
        {
            // Returns -1 when no reminders are set. Otherwise it finds the nearest reminder on or
            // after the date, taking next year's date for a reminder already past this year, and
            // records it in SettlementDate.
            if (Items.Count == 0)
                return -1;
            TimeSpan minTime = new TimeSpan(366, 0, 0, 0);
            foreach (CreditTimeRemind remind in Items)
            {
                // Builds the date in the input's year. A stored day that is invalid for its month,
                // such as 30 February, throws here.
                DateTime remindDate = new DateTime(date.Year, remind.Month, remind.Day);
                TimeSpan t = remindDate - date;
                if (t.Days < 0)
                {
                    remindDate = remindDate.AddYears(1);
                    t = remindDate - date;
                }
                if (t.Days >= 0 && minTime > t)
                {
                    minTime = t;
                    SettlementDate = remindDate;
                }
            }

            return minTime.Days;
        }

        /// <summary>
        /// 已经计算的结算日期
        /// </summary>
        public DateTime? SettlementDate
        {
            get;
            set;
        }
    }
}
