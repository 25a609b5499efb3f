/*
 * Exercises Form1 the way the program uses it: tests write its private labels, read them back and
 * invoke its private handlers through reflection. Tests that need files beside the library run
 * their job in a fresh AppDomain whose base folder is the library's folder. The job reaches that
 * domain through SetData and runs there through DoCallBack. Dialogs the handlers open are closed
 * by a WinForms timer that polls the open forms. The tests check the JavaScript written for
 * SampleService, how the Resume file is saved, read, missing or malformed, and the file names
 * shown on the resume tab.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RemoteProxy.Tests
{
    /// <summary>
    /// Drives Form1 as the program does: its labels set, its handlers called by reflection.
    /// One class, so the tests run one after another on the forms and on Resume.xml.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// CodeBase is a URI, and LocalPath turns it into a file path. Both the input library and
        /// the Resume file's folder come from it.
        /// </summary>
        private static readonly string Library = new Uri(typeof(SampleService).Assembly.CodeBase).LocalPath;

        /// <summary>
        /// The program's own domain has its folder, with a trailing separator, as BaseDirectory; the
        /// test runner's has it without one. Jobs that find files beside the exe run in such a domain.
        /// </summary>
        private static void InProgramDomain(CrossAppDomainDelegate job)
        {
            // Gives, for example, "C:\bin\" for a library in C:\bin, matching the trailing
            // separator the program's own domain has.
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(Library) + Path.DirectorySeparatorChar };
            AppDomain domain = AppDomain.CreateDomain("RemoteProxy", null, setup);
            try
            {
                // RunJob is static and runs inside the new domain, so it can only reach the job
                // through the domain's data slot.
                domain.SetData("job", job);
                domain.DoCallBack(RunJob);
            }
            finally
            {
                // Unloading in finally frees the domain even when the job throws.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Assertion failures can't cross domains, so their message crosses in a plain exception.
        /// </summary>
        private static void RunJob()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("job"))();
            }
            catch (Exception e)
            {
                // Only the message crosses, so the original type and stack trace are lost.
                throw new Exception(e.Message);
            }
        }

        private static T Field<T>(Form1 form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string Text(Form1 form, string label)
        {
            return Field<Label>(form, label).Text;
        }

        private static void SetText(Form1 form, string label, string text)
        {
            Field<Label>(form, label).Text = text;
        }

        private static void Call(Form1 form, string handler, params object[] args)
        {
            try
            {
                // Handlers are called with whatever arguments the test passes; the click handlers
                // get null for both sender and event args.
                typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps whatever the handler throws, so the inner exception is rethrown for
                // ThrowsAny and the assertions to see; its stack trace restarts here.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs the action and closes each dialog it shows, as a user would; tells whether one was shown.
        /// </summary>
        private static bool DismissesADialog(Action action)
        {
            bool shown = false;
            // A WinForms timer ticks only while messages are pumped, for example inside a modal
            // dialog's loop, so it closes dialogs while the action is still waiting on them.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the list because closing a form changes OpenForms during the
                    // loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The form under test is left open; any other open form counts as a
                        // dialog.
                        if (dialog is Form1) continue;
                        shown = true;
                        dialog.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        [Fact]
        public void GenerateWritesTheProxyOfEachWebMethod()
        {
            InProgramDomain(Generate);
        }

        private static void Generate()
        {
            // GetTempFileName creates an empty file, which the generated proxy then overwrites.
            string output = Path.GetTempFileName();
            try
            {
                using (var form = new Form1())
                {
                    SetText(form, "labelInputPath", Library);
                    SetText(form, "labelOutputPath", output);
                    Call(form, "linkLabelGenerateProxy_LinkClicked", null, null);
                    Assert.Equal("The build process has completed successfully.", Text(form, "labelGenerationFinishedMessage"));
                    // With an empty input path, generation must show a dialog and clear the
                    // success message.
                    SetText(form, "labelInputPath", "");
                    Assert.True(DismissesADialog(() => Call(form, "linkLabelGenerateProxy_LinkClicked", null, null)));
                    Assert.Equal("", Text(form, "labelGenerationFinishedMessage"));
                }
                string js = File.ReadAllText(output);
                Assert.Contains("var SampleService = {};", js);
                Assert.Contains("SampleService.Add = function (first, second,  onSuccess, onFailure)", js);
                Assert.Contains("SampleService.Ping = function ( onSuccess, onFailure)", js);
                Assert.Contains("\"SampleService.asmx/Add\"", js);
                Assert.Contains("parameters[\"second\"] = second;", js);
                // NotExposed has no WebMethod attribute, so no proxy may be written for it.
                Assert.DoesNotContain("NotExposed", js);
                // No "#" may remain, which means every #foreach and #end was consumed while the
                // template was rendered.
                Assert.DoesNotContain("#", js);
            }
            finally
            {
                File.Delete(output);
            }
        }

        [Fact]
        public void SavedResumeIsShownAtStartUp()
        {
            InProgramDomain(SaveAndRestore);
        }

        private static void SaveAndRestore()
        {
            string[] labels = { "labelInputPath", "labelOutputPath", "labelInputFile", "labelOutputFile" };
            // The file sits beside the library, the base folder of the program domain.
            string resumeFile = Path.Combine(Path.GetDirectoryName(Library), FileManager.FILE_RESUME);
            try
            {
                using (var form = new Form1())
                {
                    foreach (string label in labels) SetText(form, label, label + " value");
                    Call(form, "linkLabelSaveResume_LinkClicked", null, null);
                }
                Assert.True(File.Exists(resumeFile));
                using (var form = new Form1())
                {
                    // The values are checked only after Show, which raises the form's Load event.
                    form.Show();
                    foreach (string label in labels) Assert.Equal(label + " value", Text(form, label));
                }
                File.Delete(resumeFile);
                using (var form = new Form1())
                {
                    form.Show();
                    foreach (string label in labels) Assert.Equal("", Text(form, label));
                    Assert.Equal("", Text(form, "labelGenerationFinishedMessage"));
                }
                // A truncated XML document must bring up a dialog and leave every label empty.
                File.WriteAllText(resumeFile, "<Resume><InputPath>");
                using (var form = new Form1())
                {
                    Assert.True(DismissesADialog(form.Show));
                    foreach (string label in labels) Assert.Equal("", Text(form, label));
                }
            }
            finally
            {
                File.Delete(resumeFile);
            }
        }

        [Fact]
        public void ResumeTabShowsBothFileNames()
        {
            // Needs no files, so this test runs in the test runner's own domain.
            using (var form = new Form1())
            {
                SetText(form, "labelInputFile", "Sample.dll");
                SetText(form, "labelOutputFile", "SampleService.js");
                TabControl tabs = Field<TabControl>(form, "tabControlStep");
                tabs.SelectedIndex = 2;
                // The handler is called directly, with the tab control as sender, after the index
                // is set.
                Call(form, "tabControlStep_SelectedIndexChanged", tabs, EventArgs.Empty);
                Assert.Equal("Sample.dll", Text(form, "labelResumeInputFileName"));
                Assert.Equal("SampleService.js", Text(form, "labelResumeOutputFileName"));
            }
        }

        [Fact]
        public void OutputNameComesFromTheServiceClass()
        {
            Assert.Equal("SampleService", new Inspector(Library).LoadPrototipe().Name);
            using (var form = new Form1())
            {
                SetText(form, "labelInputPath", "");
                // Both an empty path and Form1's own assembly are expected to make choosing an
                // output path throw.
                Assert.ThrowsAny<Exception>(() => Call(form, "SelectOutputPath"));
                SetText(form, "labelInputPath", typeof(Form1).Assembly.Location);
                Assert.ThrowsAny<Exception>(() => Call(form, "SelectOutputPath"));
            }
        }
    }
}
