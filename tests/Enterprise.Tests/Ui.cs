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
        private readonly Timer reloj = new Timer { Interval = 50 };
        private readonly List<KeyValuePair<Type, Action<Form>>> dialogos = new List<KeyValuePair<Type, Action<Form>>>();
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
            dialogos.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => accion((T)f)));
        }

        private void AtenderDialogos()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                int i = dialogos.FindIndex(d => d.Key.IsInstanceOfType(f));
                if (i < 0 || !f.Visible) continue;
                var accion = dialogos[i].Value;
                dialogos.RemoveAt(i);
                try { accion(f); }
                catch (Exception ex) { fallo = fallo ?? ex; f.Close(); }
            }
        }

        /// <summary>Shows a form the way the main window does (not modal) and keeps it to close at the end.</summary>
        public T Abrir<T>(T form) where T : Form
        {
            abiertos.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A designer field (control, component) of a form, by name.</summary>
        public static T Control<T>(object form, string nombre)
        {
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
                MethodInfo m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(form, args);
            }
            throw new ArgumentException(form.GetType().Name + " has no method " + metodo);
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
            foreach (Form f in abiertos) f.Dispose();
            MensajesBox.Mostrar = MessageBox.Show;
            // an assertion that failed inside a dialog fails the test
            if (fallo != null) throw new Exception("Failed inside a dialog", fallo);
            if (dialogos.Count > 0) throw new Exception("Dialog never opened: " + dialogos[0].Key.Name);
        }
    }
}
