/*
 * Applies per-user security permissions to DevExpress form controls: a field-level pass hides,
 * masks or locks layout items and grid columns, and a class-level pass shows or disables layout
 * groups and sets grid editing. Both passes read the same UserId and ask SecurityStrategy for each
 * mapping's class and property name. The mappings are filled in at design time: the two nested
 * converters supply drop-down choices for class and property names in the property grid. Apply
 * only acts when it is called, so the caller must set UserId and the mappings first and call it
 * again whenever the user changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

using GalvaDor.Core;
using DevExpress.XtraGrid.Columns;
using TorneDex.Util;

namespace TorneDex.Gui.Components
{
    public class SecurityStrategyProvider : Component
    {
        /// <summary>
        /// Handles property mappings first and class mappings second, so a layout group's Enabled
        /// state is set after its items' own read and write settings. A null collection skips its
        /// pass, and an empty one does nothing.
        /// </summary>
        public void Apply()
        {
            if (PropertyMappings != null)
            {
                PropertyMappings.ForEach(
                    it =>
                    {
                        if (it.LayoutItem != null)
                        {
                            // 根据安全策略设置属性界面的可见性
                            var canRead = SecurityStrategy.IsGranted(UserId, it.ClassName, it.PropertyName, PropertyAccess.Read);
                            // A text editor stays visible without read permission but has its
                            // contents masked, while any other control is hidden entirely.
                            DevExpress.XtraEditors.TextEdit textEdit = it.LayoutItem.Control as DevExpress.XtraEditors.TextEdit;
                            if (textEdit != null)
                            {
                                // 无读权限时文本框以密码字符遮盖内容
                                TorneDex.Util.BaseEditExtensions.setEditable(textEdit, canRead);
                                // A PasswordChar of '\0' turns masking off, so a readable field
                                // shows plain text and an unreadable one shows asterisks.
                                textEdit.Properties.PasswordChar = canRead ? '\0' : '*';
                                TorneDex.Util.LayoutControlItemExtensions.show(it.LayoutItem, true);
                            }
                            else
                            {
                                TorneDex.Util.LayoutControlItemExtensions.show(it.LayoutItem, canRead);
                            }

                            // 根据安全策略设置属性界面只读状态
                            DevExpress.XtraEditors.BaseEdit baseEdit = it.LayoutItem.Control as DevExpress.XtraEditors.BaseEdit;
                            // A TextEdit is also a BaseEdit, so this branch runs for it too, and
                            // this ReadOnly assignment comes after the setEditable call above.
                            if (baseEdit != null)
                            {
                                var canWrite = SecurityStrategy.IsGranted(UserId, it.ClassName, it.PropertyName, PropertyAccess.Write);
                                baseEdit.Properties.ReadOnly = !canWrite;
                            }
                            
                        }
                        if (it.GridColumn != null)
                        {
                            // 根据安全策略设置属性列表视图的可见性
                            var propertyGridVisible = SecurityStrategy.IsGranted(UserId, it.ClassName, it.PropertyName, PropertyAccess.Read);
                            it.GridColumn.Visible = propertyGridVisible;
                            // Also removing the column from the customization form stops the user
                            // from showing an unreadable column again at runtime.
                            it.GridColumn.OptionsColumn.ShowInCustomizationForm = propertyGridVisible;
                            // 根据安全策略设置属性列表视图的可编辑状态
                            var gridCanWrite = SecurityStrategy.IsGranted(UserId, it.ClassName, it.PropertyName, PropertyAccess.Write);
                            it.GridColumn.OptionsColumn.AllowEdit = gridCanWrite;
                            it.GridColumn.OptionsColumn.ReadOnly = !gridCanWrite;
                        }
                    }
                );
            }
            if (ClassMappings != null)
            {
                ClassMappings.ForEach(
                    it =>
                    {
                        // A null permission means neither the layout group nor the grid of this
                        // mapping is changed.
                        var classPermission = SecurityStrategy.GetObjectPermission(UserId, it.ClassName);

                        if(it.LayoutGroup != null && classPermission != null)
                        {
                            it.LayoutGroup.show( classPermission.CanRead);
                            it.LayoutGroup.Enabled = classPermission.CanWrite;
                        }
                        if(it.Grid != null && classPermission != null)
                        {
                            // Only a GridView main view is handled; any other view type is left
                            // untouched.
                            var gridView = it.Grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                            if (gridView != null)
                            {
                                gridView.OptionsBehavior.Editable = classPermission.CanWrite;
                                gridView.OptionsBehavior.ReadOnly = !classPermission.CanWrite;
                                // The new-item row appears at the top only when the class grants
                                // create permission.
                                gridView.OptionsView.NewItemRowPosition = classPermission.CanCreate ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                            }
                        }
                    });
            }
        }

        [System.ComponentModel.Description("指定用户ID")]
        [Category("Data")]
        public string UserId { get { return _userId; } set { _userId = value; } }
        /// <summary>
        /// Starts empty rather than null, so Apply asks SecurityStrategy about an empty user id
        /// until one is assigned.
        /// </summary>
        private string _userId = string.Empty;

        /// <summary>
        /// With Content serialization, the designer writes items into the existing collection
        /// instead of assigning a new one, which is why the fields below are created up front.
        /// </summary>
        [System.ComponentModel.Description("指定对象到界面组件的一一映射")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ClassMappingCollection ClassMappings { get { return _classMappings; } set { _classMappings = value; } }
        private ClassMappingCollection _classMappings = new ClassMappingCollection();
        [System.ComponentModel.Description("指定对象属性到界面组件的一一映射")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PropertyMappingCollection PropertyMappings { get { return _propertyMappings; } set { _propertyMappings = value; } }
        private PropertyMappingCollection _propertyMappings = new PropertyMappingCollection();

        #region ClassMapping
        public class ClassMappingCollection : List<ClassMapping> { }
        #region use by type editor
        /// <summary>
        /// Gives the property grid a drop-down of class choices. The base class's
        /// GetStandardValuesExclusive stays false, so a name can still be typed by hand.
        /// </summary>
        public class ClassNameConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Searches only the assembly that contains this code. It keeps strict subclasses
                // of CoreObject and excludes CoreObject itself. The collection holds Type objects,
                // not strings.
                var types
                    = Assembly.GetExecutingAssembly().GetTypes()
                    .Where(type => typeof(CoreObject).IsAssignableFrom(type) && type != typeof(CoreObject))
                    .ToArray();

                return new TypeConverter.StandardValuesCollection(types);
            }
        }
        #endregion
        public class ClassMapping
        {
            [TypeConverter(typeof(ClassNameConverter))]
            public String ClassName { get; set; }
            [DefaultValue(null)]
            public DevExpress.XtraLayout.LayoutControlGroup LayoutGroup { get; set; }
            [DefaultValue(null)]
            public DevExpress.XtraGrid.GridControl Grid { get; set; }

            /// <summary>
            /// Labels the entry in the designer's collection editor, for example "Order
            /// (groupOrder, &lt;null&gt;)" when no grid is set.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} ({1}, {2})",
                    !string.IsNullOrEmpty(ClassName) ? ClassName : "<empty>",
                    LayoutGroup != null ? LayoutGroup.Name : "<null>",
                    Grid != null ? Grid.Name : "<null>");
            }
        }
        #endregion
        #region PropertyMapping
        public class PropertyMappingCollection : List<PropertyMapping> { }
        #region use by type editor
        public class PropertyNameConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Reads the mapping being edited so the property list can follow that mapping's
                // ClassName.
                PropertyMapping instance = context.Instance as PropertyMapping;
                if (instance == null || string.IsNullOrEmpty(instance.ClassName))
                    return base.GetStandardValues(context);

                // Type.GetType returns null when it cannot resolve the name, and the base values
                // are returned in that case.
                var type = Type.GetType(instance.ClassName);
                if (type == null)
                    return base.GetStandardValues(context);

                // GetProperties returns the public properties, both instance and static, so for
                // example a type with public Name and Id yields the choices "Name" and "Id".
                var members = type.GetProperties();
                var properties = members.Select(member => member.Name).ToArray();

                return new TypeConverter.StandardValuesCollection(properties);
            }
        }
        #endregion
        /// <summary>
        /// A single mapping can drive both a form field and a grid column, and Apply handles each
        /// one that is not null.
        /// </summary>
        public class PropertyMapping
        {
            [TypeConverter(typeof(ClassNameConverter))]
            public String ClassName { get; set; }
            [TypeConverter(typeof(PropertyNameConverter))]
            public String PropertyName { get; set; }
            [DefaultValue(null)]
            public GridColumn GridColumn { get; set; }
            [DefaultValue(null)]
            public DevExpress.XtraLayout.LayoutControlItem LayoutItem { get; set; }

            /// <summary>
            /// Shows class, property and both targets, for example "Order.Total (itemTotal,
            /// colTotal)", with "&lt;empty&gt;" or "&lt;null&gt;" marking unset parts.
            /// </summary>
            public override string ToString()
            {
                return String.Format("{0}.{1} ({2}, {3})",
                    !String.IsNullOrEmpty(ClassName) ? ClassName : "<empty>",
                    !String.IsNullOrEmpty(PropertyName) ? PropertyName : "<empty>",
                    LayoutItem != null ? LayoutItem.Name : "<null>",
                    GridColumn != null ? GridColumn.Name : "<null>");
            }
        }
        #endregion
    }
}
