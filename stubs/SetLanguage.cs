// Stand-in for the outside library Garvoria.LanguageLibrary (SetLanguage.SetLang), which can't be had here: it
// switches the thread's UI culture and applies a form type's resources in that culture to an open form.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Garvoria.LanguageLibrary
{
    public static class SetLanguage
    {
        /// <summary>
        /// Sets the UI culture to lang ("zh-CHS", "en-US") and applies formType's resources for it to form and to all
        /// its controls, by the controls' names.
        /// </summary>
        public static void SetLang(string lang, Form form, Type formType)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            ApplyToControls(form, resources);
        }

        private static void ApplyToControls(Control parent, ComponentResourceManager resources)
        {
            foreach (Control control in parent.Controls)
            {
                resources.ApplyResources(control, control.Name);
                ApplyToControls(control, resources);
            }
        }
    }
}
