using System.Linq;
using System.Windows.Forms;
using GalvaDor.Core;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 新建订单或外协单的临时联系人；联系人随订单或外协单保存
    /// </summary>
    public class OrderContactForm : ContactForm
    {
        private OrderContactCollection _existing;

        private OrderContact _orderContact;

        private System.Action<OrderContact> _addToParent;

        protected OrderContactForm()
        {
        }

        /// <summary>
        /// Adds a contact to the order's own contacts. Returns it, or null on cancel.
        /// </summary>
        public static OrderContact PerformCreate(Order order)
        {
            using (var form = new OrderContactForm())
            {
                form._existing = order.EmbeddedContacts;
                form._orderContact = new OrderContact(order);
                form._addToParent = order.AddEmbeddedContact;
                form.Text = "新建订单联系人";
                return form.ShowDialog() == DialogResult.OK ? form._orderContact : null;
            }
        }

        /// <summary>
        /// Adds a contact to the outsourced task's own contacts. Returns it, or null on cancel.
        /// </summary>
        public static OrderContact PerformCreate(OutSourcedTask outSourcedTask)
        {
            using (var form = new OrderContactForm())
            {
                form._existing = outSourcedTask.EmbeddedContacts;
                form._orderContact = new OrderContact(outSourcedTask);
                form._addToParent = outSourcedTask.AddEmbeddedContact;
                form.Text = "新建外协联系人";
                return form.ShowDialog() == DialogResult.OK ? form._orderContact : null;
            }
        }

        protected override string[] ExistingNames()
        {
            return this._existing.Select(contact => contact.Name).ToArray();
        }

        /// <summary>
        /// Nothing is saved here: SaveOrder and SaveOutSourcedTask save the embedded contacts.
        /// </summary>
        protected override bool accept()
        {
            this._orderContact.Name = this.ContactName;
            this._orderContact.Phone = this.ContactPhone;
            this._orderContact.Position = this.ContactPosition;
            this._orderContact.Remark = this.ContactRemark;
            this._addToParent(this._orderContact);
            return true;
        }
    }
}
