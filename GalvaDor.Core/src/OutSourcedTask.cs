/*
 * Describes an outsourced work order sent to a supplier: its processes, the cash bills and
 * optional credit bill that pay for it, and the supplier and contact it is addressed to. The
 * amounts form a chain. The total is a stored price, or else the sum of the processes. The paid
 * amount adds received cash and credit, and the unpaid rest becomes the odd amount once the task
 * is finished. Processes, cash bills and embedded contacts added through the Add methods get this
 * task as Parent. Setting Supplier replaces the contact with that supplier's default contact.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Linq;
using GalvaDor.Util;

namespace GalvaDor.Core
{
	#region OutSourcedTask
	[TableName("out_sourced_task")]
	[DecoratedName("外协单")]
    [IdGeneration("out_sourced_task", "WX")]
	public class OutSourcedTask : CoreObject
	{
	    private string _orderId = string.Empty;
        private string _name = "普通外协";
        private double _totalPrice = 0;
        /// <summary>
        /// These initializers read the login user and system time when each task is created, so a
        /// new task starts signed by the current user at the current time.
        /// </summary>
        private string _signedBy = LoginInfo.Instance.Name;
        private DateTime? _signedDate = LoginInfo.Instance.SystemDateTime;
		private DateTime? _deliveryDate = LoginInfo.Instance.SystemDateTime;
		/// <summary>
		/// A new task starts with a supplier whose Id is "0" and a fresh contact, so both Supplier
		/// and Contact begin non-null.
		/// </summary>
		private Supplier _supplier = new Supplier() { Id = "0" };
		private IContact _contact = new Contact();
		
		public OrderContactCollection _embeddedContacts = new OrderContactCollection();
		private string _remark = string.Empty;
		private string _machine = string.Empty;
		private string _state = string.Empty;
        private readonly IList<OutSourcedProcess> _processes = new System.ComponentModel.BindingList<OutSourcedProcess>();
         private readonly IList<CashBill> _cashBills = new System.ComponentModel.BindingList<CashBill>();
        private CreditBill _creditBill;

	    public OutSourcedTask()
		{
        	// Attaches the initial contact to the initial supplier.
        	_contact.Parent = _supplier;
		}

		protected OutSourcedTask(OutSourcedTask other) : base(other) // 对象拷贝构造器
		{
			this.OrderId = other.OrderId;
		    // Cloning the supplier goes through the Supplier setter, which also replaces the
		    // contact with the clone's default contact. The contact copy further down overrides
		    // that, so it must stay after this step.
		    if (other.Supplier != null)
		    {
		        this.Supplier = other.Supplier.Clone() as Supplier;
		    }
		    // Reads the stored field, not the property, so a total derived from the processes is
		    // not frozen into the copy as a fixed price.
		    this.TotalPrice = other._totalPrice;
			this.Name = other.Name;
			this.IsFinished = other.IsFinished;
			this.SignedBy = other.SignedBy;
			this.SignedDate = other.SignedDate;
			this.DeliveryDate = other.DeliveryDate;
			this.Machine = other.Machine;
			this.State = other.State;
			this.Remark = other.Remark;

		    // Bills and processes are cloned and added through the Add methods, so each cloned
		    // bill and process points at the new task as Parent.
		    foreach (CashBill cashBill in other.AllCashBills)
		    {
		        this.AddCashBill(cashBill.Clone() as CashBill);
		    }
		    if (other.CreditBill != null)
		        this.CreditBill = (CreditBill) other.CreditBill.Clone();

		    
		    foreach(var process in other.AllProcesses)
				this.AddProcess(process.Clone() as OutSourcedProcess);

			if(other._contact != null)
			{
				// A supplier contact is re-parented to this task's cloned supplier, and an
				// embedded order contact to this task itself.
				if(other._contact is Contact)
				{
					this._contact = (other._contact as Contact).Clone() as Contact;
					if(this._contact != null)
						this._contact.Parent = this._supplier;
				}
				else if(other._contact is OrderContact)
				{
					this._contact = (other._contact as OrderContact).Clone() as OrderContact;
					if(this._contact != null)
						this._contact.Parent = this;
				}
			}
			
		}
		
		public override CoreObject Clone()
		{
			return new OutSourcedTask(this);
		}

	    [FieldName("total_price")]
		[DecoratedName("合价")]
		public double TotalPrice {
	        get
	        {
	            // A stored total of zero is treated as not entered, so the process totals are
	            // summed instead. Example: a stored 0 with processes of 10 and 5 gives 15, while a
	            // stored 20 gives 20 whatever the processes add up to.
	            if (_totalPrice.isZero()) // 还不知道合计价，需要手工计算
	            {
	                return _processes.Sum(osp => osp.TotalPrice);
	            }
                return _totalPrice;
	        }
	        set { _totalPrice = value; }
	    }
		
		[DecoratedName("现金支出金额")]
		public double CashOutAmount
	    {
	        get
	        {
	            // Only bills marked received count, and each contributes its actual amount.
	            return this._cashBills.Where(cashBill => cashBill.IsReceived).Sum(cashBill => cashBill.ActualAmount);
	        }
	    }
		
		[DecoratedName("抹零金额")]
	    public double OddAmount
	    {
	        get
            {
                // Once the task is finished, whatever is still unpaid counts as the odd amount;
                // before that it is 0. Example: total 100 with received cash 60 and credit 30
                // gives 10 after finishing.
                if(!IsFinished)
                    return 0d;
                return UncollectedAmount;
            }	        
	    }
	    
        [DecoratedName("记账金额")]
	    public double CreditAmount
	    {
	        get
	        {
	            if (this._creditBill == null)
	                return 0;
	            return this._creditBill.CreditAmount;
	        }
	    }
        
	    [DecoratedName("未支金额")]
	    public double UncollectedAmount
	    {
	        // Goes negative when more has been paid than the total.
	        get { return this.TotalPrice - this.CollectedAmount; }
	    }
	    
	    [DecoratedName("已支金额")]
	    public double CollectedAmount
	    {
	        get { return this.CashOutAmount + this.CreditAmount; }
	    }
	    
		[DecoratedName("关联订单编号")]
		[FieldName("order_id")]
		public string OrderId
		{
		    get { return _orderId; }
		    set { _orderId = value; }
		}
		

		[DecoratedName("名称")]
		[FieldName("name")]
		public string Name {
			get { return _name; }
			set { _name = value; }
		}

		
		[DecoratedName("开单人员")]
		[FieldName("signed_by")]
		public string SignedBy {
			get { return _signedBy; }
			set { _signedBy = value; }
		}

		[FieldName("signed_date")]
		[DecoratedName("开单时间")]
		public DateTime? SignedDate {
			get { return _signedDate; }
			set { _signedDate = value; }
		}

		[DecoratedName("交付时间")]
		[FieldName("delivery_date")]
		public DateTime? DeliveryDate {
			get { return _deliveryDate; }
			set { _deliveryDate = value; }
		}
		
		
		
		[DecoratedName("关联供应商")]
		public Supplier Supplier
		{
		    get { return this._supplier; }
		    set
		    {
		        // A null supplier leaves the current contact in place; any other supplier replaces
		        // it with that supplier's DefaultContact.
		        this._supplier = value;
                if (this._supplier != null)
                    this._contact = this._supplier.DefaultContact;
		    }
		}
		[DecoratedName("关联供应商编号")]
		[FieldName("supplier_id")]
		public string SupplierId
        {
           get
           {
           		if(this.Supplier == null)
           			return string.Empty;
           		return this.Supplier.Id;
           }
        }
		[DecoratedName("关联供应商信息")]
		public string SupplierName
		{
			get
			{
				string str = string.Empty;
				if(this.Supplier != null)
					str = this.Supplier.ToString();
				return str;
			}
		}
		
        [DecoratedName("关联联系人")]
        public IContact Contact
		{
			get { return this._contact; }
			set
			{
                // Stores the value first, then sets its parent by type: a Contact goes to the
                // current supplier and an OrderContact to this task. Any other IContact is stored
                // without a new parent.
                this._contact = value;
			    Contact innerContact = value as Contact;
                if(innerContact != null)
			        innerContact.Parent = this._supplier;
			    OrderContact embeddedContact = value as OrderContact;
                if (embeddedContact != null)
                    embeddedContact.Parent = this;
			}
		}
        [DecoratedName("关联联系人编号")]
		[FieldName("contact_id")]
		public string ContactId
        {
           get
           {
           		if(this.Contact == null)
           			return string.Empty;
           		return this.Contact.Id;
           }
        }
		[DecoratedName("关联联系人信息")]
		public string ContactName
		{
			get
			{
				string str = string.Empty;
				if(this.Contact != null)
					str = this.Contact.ToString();
				return str;
			}
		}

        public OrderContactCollection EmbeddedContacts
        {
            get { return this._embeddedContacts; }
        }

        public void AddEmbeddedContact(OrderContact embeddedContact)
        {
            // Null is ignored; otherwise the contact is parented to this task before it joins the
            // list.
            if (embeddedContact != null)
            {
                embeddedContact.Parent = this;
                this._embeddedContacts.Add(embeddedContact);
            }
        }
        public void RemoveEmbeddedContact(OrderContact embeddedContact)
        {
            // Clears the current contact only when it is the one being removed and it is in the
            // embedded list; the removal itself runs either way.
            if(object.Equals(embeddedContact, this._contact) && this._embeddedContacts.Contains(embeddedContact))
                this._contact = null;
            this._embeddedContacts.Remove(embeddedContact);
        }
        public void RemoveEmbeddedContacts()
        {
            // Same rule for a full clear: the current contact is dropped only if it is one of the
            // embedded contacts.
            if(this._embeddedContacts.Contains<IContact>(this._contact))
                this._contact = null;
            this._embeddedContacts.Clear();
        }
        
		[DecoratedName("备注")]
		[FieldName("remark")]
		public string Remark {
			get { return _remark; }
			set { _remark = value; }
		}

		
		[FieldName("machine")]
		[DecoratedName("机型")]
		public string Machine {
			get { return _machine; }
			set { _machine = value; }
		}

		
		[FieldName("state")]
		[DecoratedName("状态")]
		public string State {
			get { return _state; }
			set { _state = value; }
		}
		
		[FieldName("is_finished")]
		public bool IsFinished { get; set; }
		
		
		public IList<OutSourcedProcess> AllProcesses
		{
		    get { return _processes; }
		}
        public void AddProcess(OutSourcedProcess process)
        {
            // Setting Parent first lets the process's OutSourcedTask and OutSourcedTaskId report
            // this task.
            process.Parent = this;
            this._processes.Add(process);
        }
        public void RemoveProcess(OutSourcedProcess process)
        {
            this._processes.Remove(process);
        }
        public void RemoveProcess(int index)
        {
            // RemoveAt throws for an index outside the list.
            this._processes.RemoveAt(index);
        }
        public void RemoveAllProcesses()
        {
            this._processes.Clear();
        }
		public IList<CashBill> AllCashBills
        {
            get { return _cashBills; }
        }
        public void AddCashBill(CashBill cashBill)
        {
            if (cashBill != null)
            {
                cashBill.Parent = this;
                this._cashBills.Add(cashBill);
            }
        }
        public bool RemoveCashBill(CashBill bill)
        {
            // Returns false when the bill was not in the list.
            return this._cashBills.Remove(bill);
        }
        public void RemoveAllCashBills()
        {
            this._cashBills.Clear();
        }

        [DecoratedName("关联记账单")]
        public CreditBill CreditBill
        {
            get { return _creditBill; }
            set { _creditBill = value; }
        }
        
		public override string ToString()
		{
		    var elements = new List<string>();
		    // Gives "Id/Name", or the name alone while the id is empty or null.
		    if (!string.IsNullOrEmpty(this.Id))
		        elements.Add(this.Id);
		    elements.Add(Name);
		    return string.Join("/", elements.ToArray());
		}
	}
    #endregion OutSourcedTask
    #region OutSourcedTaskCollection

    public class OutSourcedTaskCollection : System.ComponentModel.BindingList<OutSourcedTask>
    {
        #region --- Constructor ---
        public OutSourcedTaskCollection()
            : base()
        { }
        public OutSourcedTaskCollection(IList<OutSourcedTask> list)
            : base(list)
		{}
        #endregion
    }
    #endregion OutSourcedTaskCollection
}
