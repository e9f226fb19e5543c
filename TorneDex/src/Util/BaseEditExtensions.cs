/*
 * Gives DevExpress editors a small common API: an editable flag mapped onto ReadOnly, password
 * masking, button lookup, and item-list operations for combo boxes. The ButtonEdit overloads call
 * the BaseEdit versions by class name and add their own handling of the editor buttons. The
 * ComboBoxEdit and RepositoryItemComboBox classes mirror each other method for method. The first
 * reaches the list through Properties.Items and the second through Items directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace TorneDex.Util
{
    public static class BaseEditExtensions
    {
        public static void setEditable(this BaseEdit self, bool editable)
        {
            // Editable is the inverse of ReadOnly, so setEditable(false) sets ReadOnly to true.
            self.Properties.ReadOnly = !editable;
        }

        public static bool isEditable(this BaseEdit self)
        {
            return !self.Properties.ReadOnly;
        }
    }

    public static class TextEditExtensions
    {
        public static void displayTextAsPassword(this TextEdit me, bool flag)
        {
            // A '*' masks each typed character, and '\0' means no mask, so the real text shows
            // again.
            me.Properties.PasswordChar = flag ? '*' : '\0';
        }
    }

    /// Allows you to access a ButtonEdit object just like a UITextField.
    public static class ButtonEditExtensions
    {
        // BaseEdit

        public static void setEditable(this ButtonEdit self, bool editable)
        {
            // The BaseEdit version is called through its class name because self.setEditable would
            // bind to this more specific overload and call itself without end.
            BaseEditExtensions.setEditable(self, editable); // base
            foreach (EditorButton button in self.Properties.Buttons)
            {
                // Every button follows the same flag, so a read-only editor has no clickable
                // buttons.
                button.Enabled = editable;
            }
        }

        public static bool isEditable(this ButtonEdit self)
        {
            // Editability is read from ReadOnly alone; the buttons' Enabled state is not
            // consulted.
            return BaseEditExtensions.isEditable(self); // base
        }

        /// 按照类型来搜索按钮编辑选择框中的按钮
        public static EditorButton findButton(this ButtonEdit me, ButtonPredefines kind)
        {
            // Returns the first button whose Kind matches, or null when there is none.
            return me.Properties.Buttons.Cast<EditorButton>().FirstOrDefault(it => it.Kind == kind);
        }
    }

    /// Allows you to access a ComboBoxEdit object just like a UITextField.
    public static class ComboBoxEditExtensions
    {
        /// 用指定的条目列表来填充控件的所有条目
        public static void fillItems<T>(this ComboBoxEdit self, ICollection<T> items)
        {
            // BeginUpdate and EndUpdate bracket the refill so the control handles it as one
            // change, and the finally makes EndUpdate run even if an Add throws.
            self.Properties.Items.BeginUpdate();
            try
            {
                // Clearing first makes the call replace the list rather than append to it; an
                // empty collection leaves the control with no items.
                self.Properties.Items.Clear();
                foreach (var item in items)
                {
                    self.Properties.Items.Add(item);
                }
            }
            finally
            {
                self.Properties.Items.EndUpdate();
            }
        }

        /// 添加单个条目
        public static void addItem(this ComboBoxEdit self, Object item)
        {
            // The object itself becomes the item, so the control's display text for it comes from
            // that object.
            self.Properties.Items.Add(item);
        }

        /// 移除指定的条目
        public static void removeItem(this ComboBoxEdit self, Object item)
        {
            self.Properties.Items.Remove(item);
        }

        /// 移除指定位置的条目
        public static void removeItemAt(this ComboBoxEdit self, int index)
        {
            self.Properties.Items.RemoveAt(index);
        }

        /// 移除所有条目
        public static void clearItems(this ComboBoxEdit self)
        {
            self.Properties.Items.Clear();
        }

        /// 查询条目的位置
        public static int indexOfItem(this ComboBoxEdit self, Object item)
        {
            return self.Properties.Items.IndexOf(item);
        }

        /// 判断是否有条目
        public static bool hasItems(this ComboBoxEdit self)
        {
            // A count above zero is taken as having items, so a freshly cleared control reports
            // false.
            return self.Properties.Items.Count > 0;
        }

        /// 查询条目数目
        public static int countItems(this ComboBoxEdit self)
        {
            return self.Properties.Items.Count;
        }
    }


    /// Allows you to access a RepositoryItemComboBox just like a UITextField.
    public static class RepositoryItemComboBoxExtensions
    {
        /// 用指定的条目列表来填充控件的所有条目
        public static void fillItems<T>(this RepositoryItemComboBox self, ICollection<T> items)
        {
            // The same batched clear-and-refill as on ComboBoxEdit, applied to the repository
            // item, which grid columns use as their in-place editor.
            self.Items.BeginUpdate();
            try
            {
                self.Items.Clear();
                foreach (var item in items)
                {
                    self.Items.Add(item);
                }
            }
            finally
            {
                self.Items.EndUpdate();
            }
        }

        /// 添加单个条目
        public static void addItem(this RepositoryItemComboBox self, Object item)
        {
            self.Items.Add(item);
        }

        /// 移除指定的条目
        public static void removeItem(this RepositoryItemComboBox self, Object item)
        {
            self.Items.Remove(item);
        }

        /// 移除指定位置的条目
        public static void removeItemAt(this RepositoryItemComboBox self, int index)
        {
            self.Items.RemoveAt(index);
        }

        /// 移除所有条目
        public static void clearItems(this RepositoryItemComboBox self)
        {
            self.Items.Clear();
        }

        /// 查询条目的位置
        public static int indexOfItem(this RepositoryItemComboBox self, Object item)
        {
            return self.Items.IndexOf(item);
        }

        /// 判断是否有条目
        public static bool hasItems(this RepositoryItemComboBox self)
        {
            return self.Items.Count > 0;
        }

        /// 查询条目数目
        public static int countItems(this RepositoryItemComboBox self)
        {
            return self.Items.Count;
        }
    }
}
