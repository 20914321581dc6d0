/*
 * Exercises the setup of a project: DNN classes, workflows and their follow-ups, the Darknet and
 * File data generations with their templates and variables, and the forms that edit them. Forms
 * are driven without user input by finding controls by name and invoking their private handlers
 * through TestFolder. Reopen checks persistence: it writes the project, destroys the main process
 * and opens the project in a new one, so every object taken from the old process is fetched again
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelvoLin.ProjectSetup;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class ProjectSetupTests
    {
        /// <summary>
        /// Callers must go on with the returned main process, because the one passed in is
        /// destroyed here.
        /// </summary>
        private static DRAVIVIOMainProcessCLI Reopen(DRAVIVIOMainProcessCLI MainProcess, TestFolder Folder, string Name)
        {
            MainProcess.getHndProject().projectUpdate(true);
            MainProcess.destroy();
            DRAVIVIOMainProcessCLI reopened = new DRAVIVIOMainProcessCLI(Folder.ConfigPath);
            Assert.True(reopened.getHndProject().projectOpen(Name));
            return reopened;
        }

        [Fact]
        public void TheSetupOfAProjectIsStoredAndShownAgain()
        {
            using (TestFolder folder = new TestFolder())
            {
                // The generations and their templates come from the copied platforms folder, which
                // app.cfg points at; the assertion below expects exactly Darknet and File.
                folder.CopyPlatforms();
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectCreate("p1");
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                project.addDNNClass("car", -1, 0);
                project.addDNNClass("bike", -1, 1);
                DRAVIVIOWorkflowCLI marked = project.addWorkflow("marked", "first pass", -1);
                DRAVIVIOWorkflowCLI checkedWf = project.addWorkflow("checked", "", -1);
                // The fourth argument sets the initial flag that getIsInitWorkflow reads back; the
                // array lists the follow-up workflows.
                project.updateWorkflow(marked, "marked", "first pass", true, false, new[] { checkedWf });
                project.setSaveAuto(true);
                Assert.Equal(new[] { "Darknet", "File" }, project.getAvailableGenerations());
                project.setGeneration("Darknet");
                DRAVIVIOGenerationDarknetCLI darknet = (DRAVIVIOGenerationDarknetCLI)project.getGeneration();
                darknet.setTestRatio(0.3);
                string cfg = darknet.wGetNetDescriptor();
                Assert.Equal("yolov3-tiny.cfg", darknet.getTemplateName(cfg));
                // Starts from the template's default key map, changes one key and stores the map
                // with a save path. After the restart, getTemplateKaV and getTemplateSavePath
                // return both.
                Dictionary<string, string> keys = darknet.getTemplateDataDefault(cfg, "yolov3-tiny.cfg");
                keys["batch"] = "32";
                darknet.setTemplateData(cfg, "yolov3-tiny.cfg", keys, "/tmp/net.cfg");

                mainProcess = Reopen(mainProcess, folder, "p1");
                project = mainProcess.getHndProject().getProject();
                Assert.Equal(new[] { "car", "bike" }, project.getDNNClasses().Select(c => c.getName()));
                DRAVIVIOWorkflowCLI[] workflows = project.getWorkflows();
                Assert.Equal(new[] { "marked", "checked" }, workflows.Select(w => w.ToString()));
                Assert.True(workflows[0].getIsInitWorkflow());
                // Follow-ups are resolved against the list passed in, here the reloaded workflows.
                Assert.Equal(new[] { "checked" }, workflows[0].getFollowWorkflows(workflows).Select(w => w.getName()));
                Assert.True(project.getSaveAuto());
                darknet = (DRAVIVIOGenerationDarknetCLI)project.getGeneration();
                Assert.Equal(0.3, darknet.getTestRatio());
                Assert.Equal("32", darknet.getTemplateKaV(cfg)["batch"]);
                Assert.Equal("/tmp/net.cfg", darknet.getTemplateSavePath(cfg));

                project.setGeneration("File");
                DRAVIVIOGenerationFileCLI file = (DRAVIVIOGenerationFileCLI)project.getGeneration();
                // The setters take the enum values cast to int, and the getters return them the
                // same way.
                file.setFileType((int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.JSON);
                file.setCreateMode((int)DRAVIVIOGenerationFileCLI.CreateMode.UseAbsCords);
                file.setSavePreview(true);
                mainProcess = Reopen(mainProcess, folder, "p1");
                file = (DRAVIVIOGenerationFileCLI)mainProcess.getHndProject().getProject().getGeneration();
                Assert.Equal("File", file.getName());
                Assert.Equal((int)DRAVIVIOGenerationFileXMLBased.GenerationFileTypes.JSON, file.getFileType());
                Assert.Equal((int)DRAVIVIOGenerationFileCLI.CreateMode.UseAbsCords, file.getCreateMode());
                Assert.True(file.getSavePreview());
                // Switching back to Darknet brings back its test ratio of 0.3, so each generation
                // keeps its own settings while another one is active.
                mainProcess.getHndProject().getProject().setGeneration("Darknet");
                Assert.Equal(0.3, ((DRAVIVIOGenerationDarknetCLI)mainProcess.getHndProject().getProject().getGeneration()).getTestRatio());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TemplatesFillTheirKeysFromDefaultsChangedValuesAndVariables()
        {
            using (TestFolder folder = new TestFolder())
            {
                folder.CopyPlatforms();
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectCreate("p1");
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                project.addDNNClass("car", -1, 0);
                project.addDNNClass("bike", -1, 1);
                DRAVIVIOGenerationDarknetCLI darknet = (DRAVIVIOGenerationDarknetCLI)project.getGeneration();
                string data = darknet.wGetConfigDescriptor();
                // The default for classes in obj.data is a variable name, not a number, and
                // getTemplateKaV stays empty until something is stored.
                Assert.Equal("$ClassCount", darknet.getDefaultValueForKey(data, "obj.data", "classes"));
                Assert.Empty(darknet.getTemplateKaV(data));

                // Variable values are computed on demand. With two classes, the expected values
                // fit filters = (2 + 5) * 3 = 21 and steps at 80% and 90% of 6000, that is 4800
                // and 5400.
                darknet.calculateVarValues();
                Assert.Contains("$YoloFilters", darknet.getAvailableVars());
                Assert.Equal("2", darknet.getValueForVar("$ClassCount"));
                Assert.Equal("21", darknet.getValueForVar("$YoloFilters"));
                Assert.Equal("6000", darknet.getValueForVar("$MaxBatches"));
                Assert.Equal("4800,5400", darknet.getValueForVar("$Steps"));
                // Values are recalculated after changing the flag; with absolute paths off,
                // $TrainFile is the bare file name.
                darknet.setAbsolutePathInFiles(false);
                darknet.calculateVarValues();
                Assert.Equal("train.txt", darknet.getValueForVar("$TrainFile"));

                // A variable picked on a key cell goes into the value of its row; the key stays.
                using (FormProjectEditDarknetKeywords edit = new FormProjectEditDarknetKeywords())
                {
                    // The form gets its main process, key map, template name and descriptor before
                    // initForm is called.
                    edit.setMainProcess(mainProcess);
                    edit.setMap(darknet.getTemplateDataDefault(data, "obj.data"));
                    edit.setTemplateName("obj.data");
                    edit.setDescriptor(data);
                    edit.initForm();
                    edit.Show();
                    // Find throws unless exactly one control of that name exists in the form.
                    DataGridView grid = TestFolder.Find<DataGridView>(edit, "DGV_updateDarknetKeywords_grid");
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    string key = (string)grid.Rows[0].Cells[0].Value;
                    // The trailing space in the prefix keeps a longer variable name that starts
                    // with $ClassCount from matching.
                    ToolStripItem variable = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("$ClassCount "));
                    // Invoking the private handler stands in for clicking the menu item while the
                    // key cell is current.
                    TestFolder.Call(edit, "onEventVarClicked", variable, EventArgs.Empty);
                    Assert.Equal(key, grid.Rows[0].Cells[0].Value);
                    Assert.Equal("$ClassCount", grid.Rows[0].Cells[1].Value);
                }
                // With no save path stored, obj.data defaults to a darknet folder inside the
                // project folder.
                Assert.Equal(Path.Combine(folder.ProjectDir("p1"), "darknet", "obj.data"), darknet.getTemplateDefaultSavePath(data));
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TheSetupWindowOpensOnTheClassesAndShowsTheSavedGeneration()
        {
            using (TestFolder folder = new TestFolder())
            {
                folder.CopyPlatforms();
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectCreate("p1");
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                // The class ID 150 is stored and saved, so the setup window must show that value
                // rather than a default.
                project.addDNNClass("car", -1, 150);
                project.setGeneration("File");
                mainProcess.getHndProject().projectUpdate(true);

                using (FormCreateProject setup = new FormCreateProject(project))
                {
                    setup.Show();
                    Panel pages = TestFolder.Find<Panel>(setup, "PNL_contentPanel");
                    // The classes page is a child of the content panel when the window opens;
                    // selecting the first class fills the ID box.
                    TestFolder.Find<ListBox>(pages.Controls.OfType<Classes>().Single(), "LB_projectPref_classes").SelectedIndex = 0;
                    Assert.Equal(150, TestFolder.Find<NumericUpDown>(setup, "NUD_editClass_classID").Value);

                    TestFolder.Call(setup, "BTN_platform_Click", null, EventArgs.Empty);
                    // Lets the window process pending messages from the page switch before the
                    // combo box is read.
                    Application.DoEvents();
                    Assert.Equal("File", TestFolder.Find<ComboBox>(setup, "CB_projectPref_dataGenerationPlatforms").Text);

                    TestFolder.Call(setup, "BTN_workflows_Click", null, EventArgs.Empty);
                    // After switching to workflows, the page shown is the first control in the
                    // content panel, and applying changes there must not throw.
                    TestFolder.Call(pages.Controls[0], "BTN_applyChanges_Click", null, EventArgs.Empty);
                }

                // Without an open project, adding a workflow does nothing.
                Workflows workflows = new Workflows();
                DRAVIVIOMainProcessCLI empty = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                workflows.setMainprocess(empty);
                TestFolder.Call(workflows, "BTN_addWorkflow_Click", null, EventArgs.Empty);
                empty.destroy();
                mainProcess.destroy();
            }
        }

        [Fact]
        public void WorkflowsFilterTheImagesAndLeaveTheFollowUpListsWhenRemoved()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectCreate("p1");
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                FormProjectWorkflow add = new FormProjectWorkflow();
                add.setMainProcess(mainProcess);
                TestFolder.Find<TextBox>(add, "TB_workflow_name").Text = "new";
                TestFolder.Find<CheckBox>(add, "ChB_workflow_isInital").Checked = true;
                // The form builds the workflow from its name box and initial check box and exposes
                // it through newWorkflow.
                TestFolder.Call(add, "BTN_workflows_add_Click", null, EventArgs.Empty);
                DRAVIVIOWorkflowCLI first = add.newWorkflow;
                Assert.True(first.getIsInitWorkflow() && !first.getIsFinalWorkflow());
                add.Dispose();
                DRAVIVIOWorkflowCLI second = project.addWorkflow("checked", "", -1);
                // The workflow itself is in the follow-up list passed in, but getFollowWorkflows
                // returns only checked.
                project.updateWorkflow(first, "new", "", true, false, new[] { first, second });
                Assert.Equal(new[] { "checked" }, first.getFollowWorkflows(project.getWorkflows()).Select(w => w.getName()));
                // Set a's three images are added while new is the initial workflow, and set b's
                // two after that flag is cleared, so the filters below can tell the sets apart.
                project.addImageSet("a").addTrainSets(DRAVIVIOImageSetCLI.readImagesFromDirectory(folder.MakeImages("a", 3), false), true);
                project.updateWorkflow(first, "new", "", false, false, new[] { second });
                project.addImageSet("b").addTrainSets(DRAVIVIOImageSetCLI.readImagesFromDirectory(folder.MakeImages("b", 2), false), true);
                DRAVIVIOHandlerTrainSetCLI trainSets = mainProcess.getHndTrainSet();
                // Resets the position to index 0 before stepping.
                trainSets.resetTrainSet();

                trainSets.setTrainSetForward(1, null, new[] { project.getWorkflows()[1] });
                // No image matches checked, so the step finds nothing and the index stays at 0.
                Assert.Equal(0u, trainSets.getTrainSetCurIdx());
                trainSets.setTrainSetForward(5, null, new[] { project.getWorkflows()[0] });
                // Five steps filtered on new stop at index 2, the last image of set a, rather than
                // running on into set b.
                Assert.Equal(2u, trainSets.getTrainSetCurIdx());
                trainSets.setTrainSetForward(5, null, new DRAVIVIOWorkflowCLI[0]);
                // With an empty filter all five images count, so five steps from 2 stop at 4, the
                // last index.
                Assert.Equal(4u, trainSets.getTrainSetCurIdx());

                // Removing checked also takes it out of new's follow-ups, and the remaining
                // workflow still equals the one the form created.
                project.removeWorkflow(project.getWorkflows()[1]);
                Assert.Empty(project.getWorkflows()[0].getFollowWorkflows(project.getWorkflows()));
                Assert.True(project.getWorkflows()[0].equal(first));
                mainProcess.destroy();
            }
        }
    }
}
