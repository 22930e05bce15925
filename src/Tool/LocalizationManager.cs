/*
 * Holds the active language as a static strings object and translates WinForms UI through
 * reflection. SetCulture replaces that object and raises LanguageChanged only when the language
 * index changes, so subscribers can then call RefreshUi. RefreshUi walks a control tree, its menu
 * items and its tab pages. For each element whose Name contains "_lang", it looks the Name up
 * through GetString and writes the result to Text, then may widen Labels to fit.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace DAM_pro.Tool
{
    public static class LocalizationManager
    {
        /// <summary>
        /// 当前语言类型 0:中文 1：英文
        /// </summary>
        public static int langType = 0;

        /// <summary>
        /// 当前语言数据对象
        /// </summary>
        private static LangParent langParent = new LangChinese();

        // WinForms控件与属性映射
        private static readonly Dictionary<Type, string> _winFormControlPropertyMap = new Dictionary<Type, string>
        {
            { typeof(Form), "Text" },
            { typeof(Button), "Text" },
            { typeof(Label), "Text" },
            { typeof(CheckBox), "Text" },
            { typeof(RadioButton), "Text" },
            { typeof(GroupBox), "Text" },
            { typeof(TabPage), "Text" },
            { typeof(ToolStripMenuItem), "Text" }
        };

        /// <summary>
        /// 语言发生改变
        /// </summary>
        public static event EventHandler LanguageChanged;

        /// <summary>
        /// 设置当前语言
        /// </summary>
        /// <param name="cultureName">cn 或者 en</param>
        public static void SetCulture(string cultureName)
        {
            // The previous index is kept so the event fires only on a real switch; an unrecognised
            // name changes neither the strings object nor the index.
            int oldLangType = langType;

            // Matching ignores case, so "CN" or "En" are accepted; a null name throws here because
            // Equals is called on it.
            if (cultureName.Equals("cn", StringComparison.OrdinalIgnoreCase))
            {
                // A fresh strings object is created even when Chinese is already active, but no
                // event follows because the index stays 0.
                langParent = new LangChinese();
                langType = 0;
            }
            else if (cultureName.Equals("en", StringComparison.OrdinalIgnoreCase))
            {
                langParent = new LangEnglish();
                langType = 1;
            }

            if (oldLangType != langType)
            {
                // The sender is null because the manager is static.
                LanguageChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 获取完整的属性值
        /// </summary>
        private static object GetPropertyValue(object obj, string propertyName)
        {
            // A null object or blank name yields null, which GetString treats like an unknown
            // property.
            if (obj == null || string.IsNullOrWhiteSpace(propertyName))
                return null;

            System.Type type = obj.GetType();
            // GetProperty with only a name finds public properties; a missing property and a
            // null-valued one both give null.
            PropertyInfo propertyInfo = type.GetProperty(propertyName);
            return propertyInfo?.GetValue(obj, null);
        }

        /// <summary>
        /// 获取完整的属性值
        /// </summary>
        /// <param name="key">属性ID名称</param>
        /// <returns></returns>
        public static string GetString(string key)
        {
            // Any exception falls to the catch, so a failed lookup displays the key itself.
            try
            {
                // 先尝试直接获取属性
                object result = GetPropertyValue(langParent, key);

                // First path: a key equal to a property name returns that property's text in the
                // active language.
                if (result != null)
                {
                    return result.ToString();
                }

                // 如果直接获取失败，尝试按属性值匹配
                Type langType = langParent.GetType();
                // Second path: the key is treated as already displayed text, and the first
                // property, in reflection order, whose value matches it is returned.
                foreach (PropertyInfo prop in langType.GetProperties())
                {
                    object propValue = prop.GetValue(langParent, null);
                    if (propValue != null)
                    {
                        string value = propValue.ToString();
                        // 检查是否完全相等
                        if (value == key)
                        {
                            return value;
                        }
                        // 忽略末尾句点后再比较
                        if (value.TrimEnd('.') == key.TrimEnd('.'))
                        {
                            // Example: key "Open..." and value "Open" both trim to "Open", so
                            // "Open" is returned.
                            return value;
                        }
                    }
                }
                // Neither a name nor a value matched, so the key is shown unchanged.
                return key;

            }
            catch
            {
                // 如果还是失败，返回原始key
                return key;
            }
        }

        /// <summary>
        /// 刷新整个页面或者Form
        /// </summary>
        public static void RefreshUi(System.Windows.Forms.Form form)
        {
            // A Form is a Control, so this overload behaves exactly like the Control one.
            if (form == null) return;
            WinFormFullUpdateControlText(form);
        }
        public static void RefreshUi(Control control)
        {
            if (control == null) return;
            WinFormFullUpdateControlText(control);
        }


        /// <summary>
        /// 刷新单个WinForms控件（核心方法）
        /// </summary>
        private static void WinFormFullUpdateControlText(Control parent)
        {
            // The order is: the control itself, then its menu items, then its tab pages, then all
            // child controls, with each Name serving as the lookup key.
            if (parent == null) return;

            // 1. 先处理当前容器控件的文本（比如Form/Panel容器、其他容器控件等）
            if (!string.IsNullOrEmpty(parent.Name))
            {
                // 单个控件的文本更新
                SetWinFormMultiLanguageText(parent, parent.Name);
            }

            // 2. 处理ToolStrip菜单
            if (parent is MenuStrip mainMenu)
            {
                // Menu items are ToolStripItems rather than Controls, so they are not reached
                // through Controls and need this separate walk.
                foreach (ToolStripItem item in mainMenu.Items)
                {
                    WinFormProcessToolStripItem(item);
                }
            }

            // 3. 特殊容器处理：TabControl的标签页
            if (parent is TabControl tabControl)
            {
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    WinFormFullUpdateControlText(tabPage);
                }
            }

            // 4. 递归遍历当前容器下的所有子控件（核心！）
            foreach (Control child in parent.Controls)
            {
                // The walk is depth-first: each child's whole subtree is finished before its next
                // sibling.
                WinFormFullUpdateControlText(child);
            }
        }

        /// <summary>
        /// 处理WinForms的ToolStrip菜单文本
        /// </summary>
        private static void WinFormProcessToolStripItem(ToolStripItem item)
        {
            if (item == null) return;

            // 设置当前菜单项文本
            if (!string.IsNullOrEmpty(item.Name) && item.Name.Contains("_lang"))
            {
                // Menu items get Text set directly, without the type map or resizing.
                item.Text = GetString(item.Name);
            }

            // 递归处理子菜单
            if (item is ToolStripMenuItem menuItem)
            {
                // Only ToolStripMenuItem has DropDownItems, so other item kinds end the recursion.
                foreach (ToolStripItem subItem in menuItem.DropDownItems)
                {
                    WinFormProcessToolStripItem(subItem);
                }
            }
        }

        /// <summary>
        /// 设置WinForms控件多语言文本（动态匹配属性）
        /// </summary>
        private static void SetWinFormMultiLanguageText(Control control, string key)
        {
            // Names without the marker keep their designer text.
            if (!key.Contains("_lang")) return;

            Type controlType = control.GetType();

            // 遍历类型映射，匹配属性并设置值
            foreach (var map in _winFormControlPropertyMap)
            {
                // IsAssignableFrom lets subclasses, such as a concrete form deriving from Form,
                // use the base type's entry.
                if (map.Key.IsAssignableFrom(controlType))
                {
                    try
                    {
                        // The translation is looked up from the control's Name, not from its
                        // current Text.
                        string langValue = GetString(key);
                        PropertyInfo propInfo = controlType.GetProperty(map.Value);
                        propInfo?.SetValue(control, langValue);

                        // 设置文本后自动扩展控件宽度（核心需求）
                        AutoResizeControl(control, langValue);
                    }
                    catch
                    {
                    }
                    // Stops after the first matching type even if setting the text threw, so a
                    // control is updated at most once.
                    break;
                }
            }
        }

        /// <summary>
        /// 核心方法：根据文本内容自动调整控件宽度，避免遮挡
        /// </summary>
        private static void AutoResizeControl(Control control, string text)
        {
            // Empty text skips measuring and leaves the size as is.
            if (control == null || string.IsNullOrEmpty(text)) return;

            try
            {
                Font font = control.Font;
                // Without a font nothing can be measured, so the method returns early.
                if (font == null) return;

                // 精准测量文本的实际宽度
                Size textSize = TextRenderer.MeasureText(text, font);
                // Example: text measured at 80 px gives a newWidth of 86.
                int padding = 6; // 文本与控件边框的内边距（可根据实际UI微调）
                // Only Labels use newWidth; other control types pass through unchanged.
                int newWidth = textSize.Width + padding;
                // 确保Label能完整显示文本
                if (control is Label label)
                {
                    // Label如果开启了AutoSize，宽度不足时手动指定
                    if (label.AutoSize && label.Width < newWidth)
                    {
                        // AutoSize is turned off so the assigned Width takes effect, then turned
                        // back on, after which the label's own autosizing governs its size.
                        label.AutoSize = false;
                        label.Width = newWidth;
                        label.AutoSize = true;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
