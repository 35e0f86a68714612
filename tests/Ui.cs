/*
 * Drives the gallery program's forms from tests through reflection and WinForms. Click shows a
 * form, starts a timer that polls the topmost visible window, and then performs the click on a
 * private control field. The modal loops opened by that click keep running the timer, so each new
 * window gets the next queued answer built by Type, Storno, Choose or Photo, while message boxes
 * are recorded and closed. NewFolder and Jpeg create scratch files on disk, and Image builds an
 * ImageDescription to compare with the data read through DataOf. Tests run one at a time because
 * the timer watches the process-wide Application.OpenForms list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Generátor_XHTML_Galerií;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program as a user would: clicks a control of a form and answers, in order, the
/// modal windows that the click opens. Message boxes are read and closed on their own.
/// </summary>
static class Ui
{
    /// <summary>
    /// Matches private and internal instance fields declared on the object's own type, not static
    /// fields or private fields of base classes.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Get<T>(object owner, string field)
    {
        // If no field matches, GetField returns null and this line throws NullReferenceException;
        // a field of another type throws InvalidCastException.
        return (T)owner.GetType().GetField(field, Private).GetValue(owner);
    }

    public static Data DataOf(MainForm form)
    {
        return Get<Data>(form, "data");
    }

    /// <summary>Clicks the named menu item or button; returns the texts of the message boxes shown.</summary>
    public static List<string> Click(Form form, string control, params Action<Form>[] answers)
    {
        form.Show();
        List<string> messages = new List<string>();
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        Form last = null;
        int waited = 0;
        Timer timer = new Timer { Interval = 30 };
        timer.Tick += delegate
        {
            // The last visible form in Application.OpenForms is taken as the window on top; the
            // tick does nothing while only the tested form is shown.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (top == null || top == form) return;
            // Counts ticks while an already answered window stays up, or while a window other than
            // a message box waits with no answers left.
            if (top == last || (queue.Count == 0 && top.GetType().Name != "MessageBoxForm"))
            {
                // A window left unanswered is closed, so that the test fails instead of hanging.
                if (++waited > 100)
                {
                    // After more than 100 ticks of 30 ms, roughly three seconds, the title is
                    // recorded so the test sees which window got stuck.
                    messages.Add("unanswered: " + top.Text);
                    top.Close();
                }
            }
            else if (top.GetType().Name == "MessageBoxForm")
            {
                last = top;
                waited = 0;
                messages.Add(Get<string>(top, "msgbox_text"));
                // Closing through BeginInvoke lets the tick handler return before that window's
                // modal loop ends.
                top.BeginInvoke(new Action(() => top.Close()));
            }
            else
            {
                last = top;
                waited = 0;
                Action<Form> answer = queue.Dequeue();
                // Answers are used in order, one per new window, and run later on the window's own
                // loop, so an answer that opens another modal window is not nested inside this
                // handler.
                top.BeginInvoke(new Action(() => answer(top)));
            }
        };
        timer.Start();
        try
        {
            // PerformClick runs the handler synchronously, so this returns only after every window
            // the click opened has closed.
            object item = form.GetType().GetField(control, Private).GetValue(form);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick(); else ((Button)item).PerformClick();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        // Fails when fewer windows opened than answers were given.
        Assert.Empty(queue);
        return messages;
    }

    public static Control Find(Form form, string name)
    {
        return form.Controls.Find(name, true).Single();
    }

    public static void Press(Form form, string text)
    {
        // Searches nested controls depth first and takes the first button whose text matches
        // exactly.
        Button button = All(form).OfType<Button>().First(b => b.Text == text);
        button.PerformClick();
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child)) yield return grandChild;
        }
    }

    /// <summary>Answers HeadDialog or DescriptionDialog: types the text and presses OK.</summary>
    public static Action<Form> Type(string text)
    {
        return f => { f.Controls.OfType<TextBox>().Single().Text = text; Press(f, "OK"); };
    }

    public static Action<Form> Storno = f => Press(f, "Storno");

    /// <summary>Answers an open, save or folder dialog with the given path.</summary>
    public static Action<Form> Choose(string path)
    {
        return f =>
        {
            // A FolderBrowserDialog held in the form's owner field marks a folder dialog; any
            // other form is handled as a file dialog.
            FolderBrowserDialog folder = Get<CommonDialog>(f, "owner") as FolderBrowserDialog;
            if (folder != null)
            {
                folder.SelectedPath = path;
                Press(f, "OK");
                return;
            }
            Label label = f.Controls.OfType<Label>().First(l => l.Text == "File name:");
            // The file name box is the combo box whose top is nearest the label's top; with the
            // label at 300, a box at 304 beats one at 40.
            f.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
            f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };
    }

    /// <summary>Answers CategoryDialog's photo adding: the file, an automatic or set size, a caption.</summary>
    public static Action<Form>[] Photo(string path, Size size, string description)
    {
        Action<Form> sizeAnswer = f =>
        {
            // A zero width leaves the automatic size checkbox as it is; any other width clears it
            // and types both numbers.
            if (size.Width != 0)
            {
                ((CheckBox)Find(f, "sizeCheckBox")).Checked = false;
                Find(f, "sizeWidthTextBox").Text = size.Width.ToString();
                Find(f, "sizeHeightTextBox").Text = size.Height.ToString();
            }
            Press(f, "OK");
        };
        // The three answers match, in order, the three windows that adding a photo opens: file
        // choice, size, caption.
        return new[] { Choose(path), sizeAnswer, Type(description) };
    }

    public static string NewFolder()
    {
        // The GUID in N format gives a new folder name on each call.
        string path = Path.Combine(Path.GetTempPath(), "gallery-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    public static string Jpeg(string folder, string name, int width, int height)
    {
        string path = Path.Combine(folder, name);
        using (Bitmap bitmap = new Bitmap(width, height))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.SteelBlue);
                graphics.FillEllipse(Brushes.Orange, 0, 0, width, height);
            }
            bitmap.Save(path, ImageFormat.Jpeg);
        }
        return path;
    }

    public static ImageDescription Image(string path, string description)
    {
        ImageDescription image = new ImageDescription();
        image.OriginalPath = path;
        image.Description = description;
        return image;
    }
}
