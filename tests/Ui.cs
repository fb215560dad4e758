// Drives the programs' windows as a user would: each step waits for a window of its type to
// show, then acts on it on that window's own thread, while the test's thread runs the dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

public static class Ui
{
    public class Step
    {
        public Type FormType;
        public Action<Form> Act;
    }

    public static Step On<T>(Action<T> act) where T : Form
    {
        return new Step { FormType = typeof(T), Act = f => act((T)f) };
    }

    /// <summary>
    /// Runs show() (a ShowDialog or Application.Run) and, beside it, the steps in order. A step
    /// acts, as a user would, once its window shows and the window's thread waits for input: a
    /// Shown handler that pumps with DoEvents would otherwise run the step inside it, and mono's
    /// DoEvents swallows the quit message of a window closed there, so its loop never ends. A step
    /// that finds no window within the timeout fails the test and closes every window.
    /// </summary>
    public static void Run(Action show, params Step[] steps)
    {
        Exception failure = null;
        Thread ui = Thread.CurrentThread;
        Control pump = new Control();
        pump.CreateControl();
        Action fail = () =>
        {
            foreach (Form f in Forms().Reverse())
                try { f.BeginInvoke(new MethodInvoker(f.Close)); } catch (Exception) { }
        };
        var driver = new Thread(() =>
        {
            try
            {
                foreach (Step step in steps)
                {
                    Form form = Wait(step.FormType);
                    var started = new ManualResetEvent(false);
                    EventHandler idle = null;
                    // Idle: the step may open a modal window that the next step answers.
                    idle = (s, e) =>
                    {
                        if (Thread.CurrentThread != ui)
                            return;
                        Application.Idle -= idle;
                        started.Set();
                        try { step.Act(form); }
                        catch (Exception ex) { failure = failure ?? ex; fail(); }
                    };
                    Application.Idle += idle;
                    // Wakes the window's thread, which comes to idle once it has nothing to do.
                    pump.BeginInvoke(new MethodInvoker(() => { }));
                    if (!started.WaitOne(15000))
                    {
                        Application.Idle -= idle;
                        throw new TimeoutException(step.FormType.Name + "'s thread never came to idle");
                    }
                    Thread.Sleep(300);
                }
            }
            catch (Exception ex)
            {
                failure = failure ?? ex;
                fail();
            }
        });
        driver.IsBackground = true;
        driver.Start();
        show();
        pump.Dispose();
        if (!driver.Join(30000))
            throw new TimeoutException("the steps did not end");
        if (failure != null)
            throw new Exception("step failed: " + failure.Message, failure);
    }

    static Form Wait(Type type)
    {
        DateTime end = DateTime.Now.AddSeconds(15);
        while (DateTime.Now < end)
        {
            Form form = Forms().LastOrDefault(f => type.IsInstanceOfType(f) && f.Visible && f.IsHandleCreated);
            if (form != null)
                return form;
            Thread.Sleep(50);
        }
        throw new TimeoutException("no " + type.Name + " showed; open: " + string.Join(", ", Forms().Select(f => f.GetType().Name)));
    }

    static Form[] Forms()
    {
        while (true)
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { }
        }
    }

    /// <summary>
    /// A control or other private field of a window, by its name in the designer.
    /// </summary>
    public static T Get<T>(object form, string szName)
    {
        for (Type t = form.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo field = t.GetField(szName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
                return (T)field.GetValue(form);
        }
        throw new MissingFieldException(form.GetType().Name, szName);
    }

    /// <summary>
    /// Calls a private method of a window, such as an event handler.
    /// </summary>
    public static object Call(object form, string szName, params object[] args)
    {
        return form.GetType().GetMethod(szName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
    }

    public static void Click(object form, string szButton)
    {
        Get<Button>(form, szButton).PerformClick();
    }

    /// <summary>
    /// Answers an frmMessage with the given button, after recording its text in the list.
    /// </summary>
    public static Step Answer(string szButton, List<string> texts)
    {
        return On<FolderProtect.frmMessage>(f =>
        {
            texts.Add(Get<Control>(f, "lblTitle").Text);
            Click(f, szButton);
        });
    }
}
