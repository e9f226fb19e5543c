/*
 * Defines a message between a sender and a receiver, tied to an order id and a send time, with a
 * Loaded flag. A BindingList collection holds these messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core {
    public class Notification : CoreObject {
        public Notification() {
        }
        public override CoreObject Clone() {
            // Copies the text, sender, receiver, order, Loaded flag and send time into a new
            // instance. The base constructor gives the copy its own persistence record.
            Notification clone = new Notification();
            clone.Text = Text;
            clone.SenderId = SenderId;
            clone.SenderName = SenderName;
            clone.ReceiverId = ReceiverId;
            clone.ReceiverName = ReceiverName;
            clone.Loaded = Loaded;
            clone.OrderId = OrderId;
            clone.SendTime = SendTime;
            return clone;
        }
        public string Text { get; set; }

        public string SenderId { get; set; }

        public string SenderName { get; set; }

        public string ReceiverId { get; set; }

        public string ReceiverName { get; set; }

        public bool Loaded { get; set; }

        public string OrderId { get; set; }

        public DateTime? SendTime { get; set; }
    }

    public class NotificationCollection : BindingList<Notification> {
        #region public constructors

        public NotificationCollection() {
        }
        public NotificationCollection(IList<Notification> list) : base(list) { }

        #endregion
    }
}
