using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralnevex.UtilForm;

namespace Enterprise.Tests
{
    // Drives the screens without a person: records the messages MensajesBox shows (answering them),
    // acts on the dialogs a screen opens with ShowDialog, and reaches a form's designer controls.
    public sealed class Ui : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        public DialogResult Respuesta = DialogResult.Yes;
        private readonly List<Form> abiertos = new List<Form>();
        /// <summary>
        /// A WinForms Timer ticks on the UI thread, and it keeps ticking inside a modal ShowDialog
        /// loop; that is how the dialogs a screen opens get answered. The 50 ms interval is the
        /// polling delay.
        /// </summary>
        private readonly Timer reloj = new Timer { Interval = 50 };
        private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> dialogos = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private Exception fallo;

        public Ui()
        {
            Entorno.Preparar();
            MensajesBox.Mostrar = (texto, titulo, botones, icono) => { Mensajes.Add(texto); return Respuesta; };
            reloj.Tick += (s, e) => AtenderDialogos();
            reloj.Start();
        }

        /// <summary>When a form of type T opens (e.g. with ShowDialog), runs the action on it once.</summary>
        public void AlAbrir<T>(Action<T> accion) where T : Form
        {
            AlAbrir(f => f is T, f => accion((T)f), typeof(T).Name);
        }

        /// <summary>
        /// Each entry here has the same index as its entry in dialogos, and both lists are added to
        /// and removed from together.
        /// </summary>
        private readonly List<string> esperados = new List<string>();

        private void AlAbrir(Func<Form, bool> es, Action<Form> accion, string nombre)
        {
            dialogos.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(es, accion));
            esperados.Add(nombre);
        }

        /// <summary>When Mono's save-file dialog opens, types the path and clicks Save.</summary>
        public void AlGuardarComo(string ruta)
        {
            // Mono's save and open dialogs share this type. FindIndex takes the first match, so
            // handlers apply in the order they were registered.
            AlAbrir(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", f =>
            {
                Label etiqueta = Todos(f).OfType<Label>().First(l => l.Text == "File name:");
                Todos(f).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - etiqueta.Top)).First().Text = ruta;
                // The ampersand is removed because it marks the access key in button text.
                Todos(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            }, "SaveFileDialog");
        }

        /// <summary>When Mono's open-file dialog opens, types the path and clicks Open.</summary>
        public void AlElegirArchivo(string ruta)
        {
            AlAbrir(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", f =>
            {
                Label etiqueta = Todos(f).OfType<Label>().First(l => l.Text == "File name:");
                Todos(f).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - etiqueta.Top)).First().Text = ruta;
                Todos(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            }, "OpenFileDialog");
        }

        /// <summary>Closes the next box shown with MessageBox.Show directly (not through MensajesBox).</summary>
        public void AlMessageBox()
        {
            AlAbrir(f => f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm", f => f.Close(), "MessageBox");
        }

        private static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));

        private void AtenderDialogos()
        {
            // This is a snapshot because actions close forms, which changes Application.OpenForms
            // while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                int i = dialogos.FindIndex(d => d.Key(f));
                if (i < 0 && f.Visible && f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    // a box nobody expected fails the test instead of waiting for a person
                    fallo = fallo ?? new Exception("Unexpected MessageBox: " + f.Text);
                    f.Close();
                }
                // A matching form that is not visible yet keeps its handler until a later tick.
                if (i < 0 || !f.Visible) continue;
                var accion = dialogos[i].Value;
                // The handler is removed before it runs, so it runs only once. A tick that fires
                // inside a dialog the action opens cannot pick it up again.
                dialogos.RemoveAt(i);
                esperados.RemoveAt(i);
                try { accion(f); }
                catch (Exception ex) { fallo = fallo ?? ex; f.Close(); }
            }
        }

        /// <summary>Shows a form the way the main window does (not modal) and keeps it to close at the end.</summary>
        public T Abrir<T>(T form) where T : Form
        {
            abiertos.Add(form);
            form.Show();
            // Pumps messages so the form's Load and Shown handlers run before it is returned.
            Application.DoEvents();
            return form;
        }

        /// <summary>A designer field (control, component) of a form, by name.</summary>
        public static T Control<T>(object form, string nombre)
        {
            // GetField does not return private fields declared on base classes, so each base type
            // is searched in turn.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (campo != null) return (T)campo.GetValue(form);
            }
            throw new ArgumentException(form.GetType().Name + " has no field " + nombre);
        }

        /// <summary>Calls a form's private method (e.g. a button's handler), as the control's event would.</summary>
        public static object Llamar(object form, string metodo, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly checks each level once, and the most derived declaration wins.
                // Overloads with the same name throw AmbiguousMatchException.
                MethodInfo m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(form, args);
            }
            throw new ArgumentException(form.GetType().Name + " has no method " + metodo);
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
            // The forms are disposed and the MessageBox delegate is restored before any throw, so
            // a failing test leaves nothing behind.
            foreach (Form f in abiertos) f.Dispose();
            MensajesBox.Mostrar = MessageBox.Show;
            // an assertion that failed inside a dialog fails the test
            if (fallo != null) throw new Exception("Failed inside a dialog", fallo);
            // Only the first expected dialog that never opened is named.
            if (dialogos.Count > 0) throw new Exception("Dialog never opened: " + esperados[0]);
        }
    }
}
