using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CNCReportPlus.Views
{
    /// <summary>
    /// Joins a page to MainView: the page's controls are same-named copies of MainView's hidden
    /// controls, which hold the values and carry the handlers. A page shows MainView's state, and
    /// what the user types, ticks or clicks on it reaches MainView's control.
    /// </summary>
    static class PageLink
    {
        public static void Link(Form page)
        {
            new equal_Controls().equal(page);
            Form mainView = Application.OpenForms["MainView"];
            foreach (Control copy in all(page))
            {
                // Only MainView's direct children hold values; the page's own captions have none.
                Control model = mainView.Controls[copy.Name];
                if (model == null || model.GetType() != copy.GetType())
                {
                    continue;
                }
                model.TextChanged += (s, e) => { if (copy.Text != model.Text) copy.Text = model.Text; };
                model.EnabledChanged += (s, e) => copy.Enabled = model.Enabled;
                if (copy is CheckBox checkBox)
                {
                    CheckBox main = (CheckBox)model;
                    main.CheckedChanged += (s, e) => checkBox.Checked = main.Checked;
                    // A handler may refuse the change (the cost report without entitlement), so the
                    // page shows what MainView kept.
                    checkBox.CheckedChanged += (s, e) => { main.Checked = checkBox.Checked; checkBox.Checked = main.Checked; };
                }
                else if (copy is RadioButton radioButton)
                {
                    RadioButton main = (RadioButton)model;
                    main.CheckedChanged += (s, e) => radioButton.Checked = main.Checked;
                    radioButton.CheckedChanged += (s, e) => main.Checked = radioButton.Checked;
                }
                else if (copy is TrackBar trackBar)
                {
                    TrackBar main = (TrackBar)model;
                    main.ValueChanged += (s, e) => trackBar.Value = main.Value;
                    trackBar.ValueChanged += (s, e) => main.Value = trackBar.Value;
                }
                else if (copy is Button)
                {
                    // PerformClick does nothing on a hidden button, so it is shown for the click.
                    copy.Click += (s, e) => { model.Visible = true; ((Button)model).PerformClick(); model.Visible = false; };
                }
                else if (copy is TextBox || copy is ComboBox)
                {
                    copy.TextChanged += (s, e) => { dropStaleItem(copy); push(model, copy.Text); };
                    if (copy is ComboBox comboBox)
                    {
                        comboBox.SelectedIndexChanged += (s, e) => push(model, copy.Text);
                    }
                    // Key filters and the logo preview are MainView's handlers.
                    copy.KeyPress += (s, e) => raise(model, "OnKeyPress", e);
                    copy.MouseMove += (s, e) => raise(model, "OnMouseMove", e);
                    copy.MouseLeave += (s, e) => raise(model, "OnMouseLeave", e);
                }
            }
        }

        /// <summary>
        /// Gives MainView's control the page's text. Mono's ComboBox does not always raise
        /// TextChanged when the text selects one of its items, and MainView's handlers listen to it.
        /// </summary>
        private static void push(Control model, string text)
        {
            if (model.Text == text)
            {
                return;
            }
            bool raised = false;
            EventHandler seen = (s, e) => raised = true;
            model.TextChanged += seen;
            model.Text = text;
            model.TextChanged -= seen;
            if (!raised)
            {
                raise(model, "OnTextChanged", EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mono keeps a combo box's item selected when other text is set, and then raises nothing
        /// when that item's text is set again; the stale selection is dropped, keeping the text.
        /// </summary>
        private static void dropStaleItem(Control copy)
        {
            if (copy is ComboBox comboBox && comboBox.SelectedIndex >= 0 && comboBox.Items[comboBox.SelectedIndex].ToString() != comboBox.Text)
            {
                string text = comboBox.Text;
                comboBox.SelectedIndex = -1;
                comboBox.Text = text;
            }
        }

        private static IEnumerable<Control> all(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
        }

        private static void raise(Control model, string onEvent, EventArgs e)
        {
            // Mono's own mouse handling of a text box needs its window, which a hidden control
            // does not make by itself.
            if (!model.IsHandleCreated)
            {
                model.CreateControl();
                _ = model.Handle;
            }
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(model, new object[] { e });
        }
    }
}
