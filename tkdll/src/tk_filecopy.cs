/*
 * Copies a folder tree into a task folder on a worker thread and reports progress to Windows Forms
 * controls, which the caller must set in the public fields before starting FileCopyThread. Every
 * report goes through UpdateControls, which moves itself onto the status box's thread with Invoke,
 * so the copy blocks until that thread pumps messages. Errors, including a missing source folder,
 * go to delegate_MessageBox, and an aborted thread ends quietly.
 */
using System;
using System.IO;
using System.Windows.Forms;

public class tk_filecopy
{
    public ProgressBar pgrs_CurrentTask;
    public ProgressBar pgrs_OverallTask;
    public Label lbl_CurrentFile;
    public Label lbl_CopyToDir;
    public TextBox txt_Status;
    public string str_CopyXMLFile;
    public string str_CopySourcePath;
    public string str_CopyTargetPath;
    public MessageBox msg_Text;
    public string str_TaskDir;
    public Button btn_Cancel;
    // Called with message, title, icon and buttons.
    public Delegate delegate_MessageBox;

    private delegate void UpdateControls_Delegate(string str_File, string str_ToDir, int int_Current, int int_Overall, string str_Status);

    /// <summary>
    /// Copies every file and sub-folder of str_CopySourcePath into str_TaskDir\str_CopyTargetPath.
    /// Runs on the copy thread; each control update is handed to the controls' own thread.
    /// </summary>
    public void FileCopyThread()
    {
        string str_TargetDir = str_TaskDir + "\\" + str_CopyTargetPath;
        string[] str_Files;
        string str_Target;
        int i;
        try
        {
            if (!Directory.Exists(str_CopySourcePath))
            {
                delegate_MessageBox.DynamicInvoke(new object[] { "The source folder " + str_CopySourcePath + " does not exist.",
                    "Copy Files", MessageBoxIcon.Error, MessageBoxButtons.OK });
                return;
            }
            Directory.CreateDirectory(str_TargetDir);
            // Folders are made first so empty ones are copied too; the relative part is what
            // follows the source prefix with leading separators trimmed, so source C:\src and
            // folder C:\src\sub give target\sub.
            foreach (string str_Dir in Directory.GetDirectories(str_CopySourcePath, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(str_TargetDir + "\\" + str_Dir.Substring(str_CopySourcePath.Length).TrimStart('\\', '/'));
            str_Files = Directory.GetFiles(str_CopySourcePath, "*", SearchOption.AllDirectories);
            for (i = 0; i < str_Files.Length; i++)
            {
                str_Target = str_TargetDir + "\\" + str_Files[i].Substring(str_CopySourcePath.Length).TrimStart('\\', '/');
                // Overall percent before and after each file: with 4 files, index 1 shows 25 and
                // then 50, and integer division rounds down.
                UpdateControls(str_Files[i], Path.GetDirectoryName(str_Target), 0, i * 100 / str_Files.Length, null);
                File.Copy(str_Files[i], str_Target, true);
                UpdateControls(str_Files[i], Path.GetDirectoryName(str_Target), 100, (i + 1) * 100 / str_Files.Length, "Copied " + str_Files[i]);
            }
            UpdateControls("", str_TargetDir, 100, 100, "Copy complete: " + str_Files.Length + " file(s) copied to " + str_TargetDir);
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
        catch (Exception objEx)
        {
            delegate_MessageBox.DynamicInvoke(new object[] { objEx.Message, "Copy Files", MessageBoxIcon.Error, MessageBoxButtons.OK });
        }
    }

    private void UpdateControls(string str_File, string str_ToDir, int int_Current, int int_Overall, string str_Status)
    {
        if (txt_Status.InvokeRequired)
        {
            // Invoke waits until the UI thread has run the update, which is why the copy stalls
            // when nothing pumps messages.
            txt_Status.Invoke(new UpdateControls_Delegate(UpdateControls), new object[] { str_File, str_ToDir, int_Current, int_Overall, str_Status });
            return;
        }
        lbl_CurrentFile.Text = str_File;
        lbl_CopyToDir.Text = str_ToDir;
        pgrs_CurrentTask.Value = int_Current;
        pgrs_OverallTask.Value = int_Overall;
        if (str_Status != null)
            txt_Status.AppendText(str_Status + "\r\n");
        // Once the whole task is copied, Cancel only closes the wizard.
        if (int_Overall == 100)
            btn_Cancel.Text = "&Close";
    }
}
