/*
 * Runs a four-tab wizard: step one picks an assembly, step two picks the JavaScript output file,
 * step three shows and saves the choices, and step four generates the proxy. The selections live
 * only in label texts, which later steps read back. The input must therefore be chosen before the
 * output step, because its suggested file name comes from inspecting that assembly. On load the
 * labels are cleared and then refilled from the saved resume.
 */
using System;
using System.Windows.Forms;

namespace RemoteProxy
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }


        #region event handlers
        private void linkLabelLoadAssembly_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.Filter = "Assembly file (*.dll)|*.dll|All files (*.*)|*.*";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = openFileDialog1.FileName;
                labelInputPath.Text = path;
                // Takes the text after the last backslash as the file name, e.g. C:\lib\Svc.dll
                // gives Svc.dll; a path with no backslash is used whole.
                string[] arr = path.Split('\\');
                string file = arr[arr.Length-1];
                labelInputFile.Text = file;
            }
        }
        

        private void linkLabelSelectOutputPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                SelectOutputPath();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the assembly at the chosen input path only to suggest a file name, e.g. a service
        /// class named Orders gives Orders.js. Any failure, such as no input chosen yet, is thrown
        /// to the click handler, which shows it.
        /// </summary>
        private void SelectOutputPath()
        {
            string path = labelInputPath.Text;
            Inspector inspector = new Inspector(path);
            WebServicesClass service = inspector.LoadPrototipe();

            string name = string.Format("{0}.js", service.Name); 
            saveFileDialog1.Filter = "JavaScript file (*.js)|*.js|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            // Restores the process's current directory after the dialog closes, so the chosen
            // folder does not become the working directory.
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = name;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path2 = saveFileDialog1.FileName;
                labelOutputPath.Text = path2;
                // Same last-backslash split as in the input step, e.g. D:\out\Orders.js gives
                // Orders.js.
                string[] arr = path2.Split('\\');
                string file = arr[arr.Length-1];
                labelOutputFile.Text = file;
            }
        }
        /// <summary>
        /// Runs read, generate and save in that order. The message is cleared first and set only
        /// after the file is written, so a failure leaves it empty and its message is shown.
        /// </summary>
        private void linkLabelGenerateProxy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            labelGenerationFinishedMessage.Text = "";
            try
            {
                // Read
                string path = labelInputPath.Text;
                // The assembly is inspected again here rather than reusing the inspection from the
                // output step, so a changed input path is picked up.
                Inspector inspector = new Inspector(path);
                WebServicesClass service = inspector.LoadPrototipe();

                // Generate
                Generator generator = new Generator();
                string javaScript = generator.Generate(service);

                // Save
                string outputPath = labelOutputPath.Text;
                FileManager fileManager = new FileManager(outputPath);
                fileManager.Save(javaScript);
                labelGenerationFinishedMessage.Text = "The build process has completed successfully.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tabControlStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl control = (TabControl)sender;
            // Index 2 is the Step 3 tab; its summary labels are refreshed from the step one and
            // two file names each time it is opened.
            if (control.SelectedIndex == 2)
            {
                labelResumeInputFileName.Text = labelInputFile.Text;
                labelResumeOutputFileName.Text = labelOutputFile.Text;
            }
        }

        /// <summary>
        /// Clearing replaces the designer placeholder texts before saved values overwrite them.
        /// With no resume file the labels are set to null, which a Label shows as empty; an unreadable
        /// one shows its error and is treated the same.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            InitializeForm();
            LoadFromResumeFile();
        }

        private void LoadFromResumeFile()
        {
            Resume resume = new Resume();
            try
            {
                resume = FileManager.Load();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            labelInputPath.Text = resume.InputPath;
            labelOutputPath.Text = resume.OutputPath;
            labelInputFile.Text = resume.InputFile;
            labelOutputFile.Text = resume.OutputFile;
            // InitializeForm does not clear this label, so its placeholder text is removed here.
            labelGenerationFinishedMessage.Text = "";
        }

        private void InitializeForm()
        {
            labelInputPath.Text = "";
            labelOutputPath.Text = "";
            labelInputFile.Text = "";
            labelOutputFile.Text = "";
        }

        /// <summary>
        /// Writes the four label texts as they stand, empty or not, replacing any earlier
        /// Resume.xml, which the next start reads back.
        /// </summary>
        private void linkLabelSaveResume_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Resume resume = new Resume();
            resume.InputPath = labelInputPath.Text;
            resume.OutputPath = labelOutputPath.Text;
            resume.InputFile = labelInputFile.Text;
            resume.OutputFile = labelOutputFile.Text;
            FileManager.Save(resume);
        }

        #endregion

   }
}
