/*
 * Drives the card designer from tests without real user input. Mouse turns card coordinates into
 * control pixels and calls uxCard's protected mouse handlers by reflection. Designer opens
 * MainForm and closes or accepts each modal dialog seen while the message loop idles. It also
 * reaches MainForm's fields, methods and key handling by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Main;

namespace RalveNia.Tests
{
    public static class Mouse
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        private static void Send(uxCard card, string handler, MouseButtons button, float x, float y)
        {
            // Converts a card point to pixels as x * Scale + CardRectangle.X, truncated; with
            // Scale 2 and X 10, card x 5 becomes pixel 20.
            MouseEventArgs e = new MouseEventArgs(button, 1, (int)(x * card.Card.Scale + card.Card.CardRectangle.X), (int)(y * card.Card.Scale + card.Card.CardRectangle.Y), 0);
            typeof(Control).GetMethod(handler, Hidden).Invoke(card, new object[] { e });
        }

        /// <summary>Presses the left button at one card point, moves and releases it at another.</summary>
        public static void Drag(this uxCard card, float x1, float y1, float x2, float y2)
        {
            Send(card, "OnMouseDown", MouseButtons.Left, x1, y1);
            // A move to the midpoint comes before the move to the end point, so the drag passes
            // through a move between press and release.
            Send(card, "OnMouseMove", MouseButtons.Left, (x1 + x2) / 2, (y1 + y2) / 2);
            Send(card, "OnMouseMove", MouseButtons.Left, x2, y2);
            Send(card, "OnMouseUp", MouseButtons.Left, x2, y2);
        }

        public static void RightClick(this uxCard card, float x, float y)
        {
            // Only the press is sent; no release follows.
            Send(card, "OnMouseDown", MouseButtons.Right, x, y);
        }
    }

    /// <summary>
    /// The designer window as Program starts it. Modal windows that open meanwhile (the
    /// registration dialog, message boxes, file dialogs) are closed unanswered and their titles
    /// kept in Dialogs.
    /// </summary>
    public class Designer : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public MainForm Form;
        public List<string> Dialogs = new List<string>();
        /// <summary>The title of a dialog to answer with its accept button instead of closing it.</summary>
        public string Accept;

        public Designer(params string[] args)
        {
            // Subscribed before the form is built, so dialogs opened during construction are
            // already caught.
            Application.Idle += CloseDialogs;
            Form = new MainForm(args);
            Form.Show();
            Application.DoEvents();
        }

        private void CloseDialogs(object sender, EventArgs e)
        {
            // Copied with ToList first, because closing a dialog changes Application.OpenForms
            // while it is being walked.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Dialogs.Add(dialog.GetType().Name + ":" + dialog.Text);
                // The accept path casts the dialog's AcceptButton to Button.
                if (dialog.Text == Accept) ((Button)dialog.AcceptButton).PerformClick();
                else dialog.Close();
            }
        }

        public uxCard Card
        {
            get { return Form.CardForm.UxCard; }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, Hidden).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            // Picks the first method with that name and argument count; overloads with the same
            // count are not told apart.
            return typeof(MainForm).GetMethods(Hidden).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(Form, args);
        }

        public void Click(string item)
        {
            object control = typeof(MainForm).GetField(item, Hidden).GetValue(Form);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((IButtonControl)control).PerformClick();
            // Lets the messages caused by the click run before the test goes on.
            Application.DoEvents();
        }

        public void Key(Keys keys)
        {
            // 0x100 is WM_KEYDOWN; the message is addressed to the card's handle and passed
            // straight to MainForm's ProcessCmdKey.
            Message msg = Message.Create(Card.Handle, 0x100, (IntPtr)keys, IntPtr.Zero);
            typeof(MainForm).GetMethod("ProcessCmdKey", Hidden).Invoke(Form, new object[] { msg, keys });
        }

        public void Dispose()
        {
            // Idle is a static event, so without this the designer would stay referenced and keep
            // closing dialogs in later tests.
            Application.Idle -= CloseDialogs;
            Form.Dispose();
        }
    }
}
