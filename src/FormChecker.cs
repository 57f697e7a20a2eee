/*
 * Pings every IPv4 address described by four octet fields and reports which ones answer. Each
 * field holds semicolon-separated numbers or hyphen ranges: GetElementsToList expands one field,
 * and buttonCheck_Click validates all inputs, builds the cartesian product of the four lists and
 * passes it to PingIP once per pass. PingIP collects replies in its out string and failures in the
 * shared errorMessage field, and sets exceptionError when a ping throws. The whole run happens on
 * the UI thread, and Application.DoEvents calls keep the form responsive so that
 * buttonCancel_Click can set the cancel flag the loops poll. With Repeat, each pass's results are
 * appended to an existing file.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace IP_Checker
{
    public partial class FormChecker : Form
    {
        /// <summary>
        /// Shared result channel: GetElementsToList puts a conversion error here, PingIP rebuilds
        /// it each pass as a list of unreachable addresses (each preceded by a line break) or
        /// replaces it with an exception message, and buttonCheck_Click shows it or writes it to
        /// the file.
        /// </summary>
        public string errorMessage;
        /// <summary>
        /// Set by the Cancel button and polled by PingIP and the pass loops; the click reaches its
        /// handler during a run only because those loops call Application.DoEvents.
        /// </summary>
        public bool cancel = false;
        /// <summary>
        /// Result of the latest GetElementsToList or PingIP call; after the pass loop it holds the
        /// last pass's outcome.
        /// </summary>
        public bool status;
        /// <summary>
        /// Tells a thrown exception apart from plain unreachable hosts, since PingIP returns false
        /// in both cases; only the exception case aborts a run.
        /// </summary>
        public bool exceptionError = false;

        public FormChecker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pings each address in list order with one Ping object, sleeping for the loop delay after
        /// every ping, the last one included. Returns true only when no address failed and nothing
        /// threw; on cancel it stops early and reports on the addresses pinged so far.
        /// </summary>
        private bool PingIP(ArrayList ipList, out string outputIP)
        {
            // Both outputs start empty, so each pass reports only its own results.
            outputIP = string.Empty;
            errorMessage = string.Empty;
            try
            {
                using (System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping())
                foreach (string ip in ipList)
                {
                    // Pumps pending UI messages so that a Cancel click can set the flag checked on
                    // the next line.
                    Application.DoEvents();
                    if (cancel) break;
                    // Timeout and delay are read from the text boxes at every ping, so values
                    // edited during a run apply to the following pings.
                    System.Net.NetworkInformation.PingReply reply = pingSender.Send(ip, Convert.ToInt32(textBoxTimeOut.Text));
                    if (reply.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        errorMessage += "\r\n" + ip;
                    }
                    else
                    {
                        // A reply is recorded as the address, then " - Time(ms): " and the
                        // round-trip time, then a line break.
                        outputIP += ip + " - Time(ms): " + reply.RoundtripTime + "\r\n";
                    }
                    System.Threading.Thread.Sleep(Convert.ToInt32(textBoxDelay.Text));
                }
                // Any unanswered address makes the pass fail, even if others replied.
                if (errorMessage != string.Empty) return false;
            }
            catch (Exception ex)
            {
                // An exception replaces the failure list with its message and ends the pass at
                // once.
                exceptionError = true;
                errorMessage = ex.Message;
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Expands one octet field, already split on ';', into single values: a token with a hyphen
        /// becomes every integer between its bounds, and any other token is copied unchanged for
        /// the caller to validate. For example '1;5-3' gives 1, 3, 4, 5. Returns false with
        /// errorMessage set when a bound does not convert, as in 'a-5' or '-5'.
        /// </summary>
        private bool GetElementsToList(string[] ipArray,out ArrayList ipArrayList)
        {
            ipArrayList = new ArrayList();
            try
            {
                string[] elements;
                for (int i = 0; i < ipArray.Length; i++)
                {
                    Application.DoEvents();
                    if (ipArray[i].Contains("-"))
                    {
                        int hyphenIndex = ipArray[i].IndexOf("-");
                        int lower = Convert.ToInt32(ipArray[i].Substring(0, hyphenIndex));
                        int upper = Convert.ToInt32(ipArray[i].Substring(hyphenIndex + 1));
                        // Reversed bounds are swapped, so '5-3' and '3-5' give the same values in
                        // ascending order.
                        if (lower > upper) { int tmp = lower; lower = upper; upper = tmp; }
                        // Holds upper - lower + 1 values, e.g. 3 for bounds 3 and 5.
                        elements = new string[upper - lower + 1];
                        int cnt = 0;
                        for (int j = lower; j <= upper; j++) { elements[cnt] = j.ToString(); cnt++; }
                        ipArrayList.AddRange(elements);
                    }
                    else ipArrayList.Add(ipArray[i]);
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the settings, builds the address list and runs the requested passes, showing a
        /// message box when it stops. Every exit path re-enables the Check button.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {

            try
            {
                // Disabled for the whole run because DoEvents would otherwise let a second click
                // start a nested run.
                buttonCheck.Enabled = false;
                // State left from a previous run is cleared here; a stale cancel flag would stop
                // the new run at its first address.
                cancel = false;
                exceptionError = false;
                errorMessage = "";
                string outIP = "";
                string fileToSave = textBoxSave.Text;

                // Each octet box may hold several values separated by ';', e.g. '1;3-5'.
                string[] ipAPLarray = textBoxIP1.Text.Split(';');
                string[] ipBANKSarray = textBoxIP2.Text.Split(';');
                string[] ipSTATIONarray = textBoxIP3.Text.Split(';');
                string[] ipBOARDarray = textBoxIP4.Text.Split(';');
                ArrayList fullIPlist = new ArrayList();
                ArrayList ipAPLarrayList;
                ArrayList ipBANKSarrayList;
                ArrayList ipSTATIONarrayList;
                ArrayList ipBOARDarrayList;
                int tempInt;

                if (!int.TryParse(textBoxDelay.Text, out tempInt))
                {
                    MessageBox.Show("Found wrong format of loop delay", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }
                if (Convert.ToInt32(textBoxDelay.Text) < 0)
                {
                    MessageBox.Show("Found wrong value of loop delay", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }

                // Pass count: 1 without Repeat, the entered count with Repeat, or 0 when Repeat is
                // on and the count box is empty.
                int outRepInt=0;
                if (checkBoxRepeat.Checked)
                {
                    if (textBoxRepeat.Text != string.Empty)
                    {
                        if (!int.TryParse(textBoxRepeat.Text, out outRepInt))
                        {
                            MessageBox.Show("Found wrong format of repeat parameter", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            buttonCheck.Enabled = true;
                            return;
                        }
                        if (Convert.ToInt32(textBoxRepeat.Text)<1)
                        {
                            MessageBox.Show("Found wrong value of repeat parameter", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            buttonCheck.Enabled = true;
                            return;
                        }
                    }
                }
                else outRepInt = 1;

                if (!int.TryParse(textBoxTimeOut.Text, out tempInt))
                {
                    MessageBox.Show("Found wrong format of timeout parameter", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }
                if (Convert.ToInt32(textBoxTimeOut.Text) < 0)
                {
                    MessageBox.Show("Found wrong value of timeout parameter", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }

                // With Repeat on, the output file must already exist, because results are only
                // appended to it.
                if (checkBoxRepeat.Checked)
                {
                    if (!File.Exists(fileToSave))
                    {
                        MessageBox.Show("File does not exist:\r\n" + fileToSave, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        buttonCheck.Enabled = true;
                        return;
                    }
                }

                status = GetElementsToList(ipAPLarray, out ipAPLarrayList);
                if (!status)
                {
                    MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }
                // Expansion does not check plain tokens, so every value must parse as an integer
                // here; an empty token, as from '1;' or an empty box, is rejected.
                foreach (string item in ipAPLarrayList)
                {
                    if (!int.TryParse(item, out tempInt))
                    {
                        MessageBox.Show("Found wrong format of input data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        buttonCheck.Enabled = true;
                        return;
                    }
                }

                status = GetElementsToList(ipBANKSarray, out ipBANKSarrayList);
                if (!status)
                {
                    MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }
                foreach (string item in ipBANKSarrayList)
                {
                    Application.DoEvents();
                    if (!int.TryParse(item, out tempInt))
                    {
                        MessageBox.Show("Found wrong format of input data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        buttonCheck.Enabled = true;
                        return;
                    }
                }

                status = GetElementsToList(ipSTATIONarray, out ipSTATIONarrayList);
                if (!status)
                {
                    MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }
                foreach (string item in ipSTATIONarrayList)
                {
                    if (!int.TryParse(item, out tempInt))
                    {
                        MessageBox.Show("Found wrong format of input data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        buttonCheck.Enabled = true;
                        return;
                    }
                }

                status = GetElementsToList(ipBOARDarray, out ipBOARDarrayList);
                if (!status)
                {
                    MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    buttonCheck.Enabled = true;
                    return;
                }
                foreach (string item in ipBOARDarrayList)
                {
                    if (!int.TryParse(item, out tempInt))
                    {
                        MessageBox.Show("Found wrong format of input data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        buttonCheck.Enabled = true;
                        return;
                    }
                }
                for (int i=0;i<ipAPLarrayList.Count;i++)
                {
                    Application.DoEvents();
                    for (int j=0;j<ipBANKSarrayList.Count;j++)
                    {
                        Application.DoEvents();
                        for (int k=0;k<ipSTATIONarrayList.Count;k++)
                        {
                            Application.DoEvents();
                            for (int l = 0; l < ipBOARDarrayList.Count; l++)
                            {
                                Application.DoEvents();
                                fullIPlist.Add(ipAPLarrayList[i] + "." + ipBANKSarrayList[j] + "." + ipSTATIONarrayList[k] + "." + ipBOARDarrayList[l]);
                            }
                        }
                    }
                }
                
                // A count, or one pass without Repeat, runs that many passes. Repeat with an empty
                // count (outRepInt 0) runs until Cancel or an exception.
                if (outRepInt > 0)
                {
                    for (int m = 0; m < outRepInt; m++)
                    {
                        Application.DoEvents();
                        status = PingIP(fullIPlist, out outIP);  
                        // Only multi-pass runs write to the file; each record is 'OK:' with the
                        // replying addresses, then 'NG:' with the failed ones, then a blank line.
                        if (outRepInt > 1) File.AppendAllText(fileToSave, "OK:\r\n" + outIP + "NG:" + errorMessage + "\r\n\r\n");
                        // Unreachable hosts do not stop the passes; only an exception or a cancel
                        // does.
                        if (!status && exceptionError)
                        {
                            MessageBox.Show(errorMessage, "Exception Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            buttonCheck.Enabled = true;
                            return;
                        }
                        if (cancel)
                        {
                            MessageBox.Show("Operation Stopped", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            buttonCheck.Enabled = true;
                            return;
                        }
                    }
                }
                                
                else
                {
                    // Writes a record every pass with no count limit; it is left through cancel,
                    // an exception inside PingIP, or a file write error caught by the outer
                    // handler.
                    while (true)
                    {
                        Application.DoEvents();
                        status = PingIP(fullIPlist, out outIP);
                        File.AppendAllText(fileToSave, "OK:\r\n" + outIP + "NG:" + errorMessage + "\r\n\r\n");
                        if (!status && exceptionError)
                        {
                            MessageBox.Show(errorMessage, "Exception Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            buttonCheck.Enabled = true;
                            return;
                        }
                        if (cancel) break;
                    }
                    MessageBox.Show("Operation Stopped", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    buttonCheck.Enabled = true;
                    return;
                }

                // Reached only after all passes ran, so status reflects the last pass. A single
                // pass lists the failed and then the successful addresses; a multi-pass run only
                // says Done because the details are in the file.
                if (!status)
                {
                    if (outRepInt == 1)
                    {
                        if (outIP != string.Empty) errorMessage += "\r\n\r\nIP successfully checked:\r\n" + outIP;
                        MessageBox.Show("Errors found on IP: " + errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Done", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    buttonCheck.Enabled = true;
                    return;
                }
                if (outRepInt == 1)
                {
                    MessageBox.Show("No Errors.\r\n\r\nChecked IP:\r\n" + outIP, "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (outRepInt >1)
                {
                    MessageBox.Show("Done", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                buttonCheck.Enabled = true;
                                
            }
            catch (Exception ex)
            {
                // Catches anything thrown outside PingIP's own handler, such as a failed file
                // append.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                buttonCheck.Enabled = true;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            cancel = true;
        }

        /// <summary>
        /// Picks the output file with an open dialog limited to .txt files; the path changes only
        /// when the user confirms.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Text (*.txt)|*.txt";

            if (file.ShowDialog() == DialogResult.OK)
            {
                textBoxSave.Text = file.FileName;
            }
        }

        /// <summary>
        /// The output path, Browse button and count box are usable only while Repeat is checked.
        /// </summary>
        private void checkBoxRepeat_CheckedChanged(object sender, EventArgs e)
        {
            textBoxSave.Enabled = checkBoxRepeat.Checked;
            buttonBrowse.Enabled = checkBoxRepeat.Checked;
            textBoxRepeat.Enabled = checkBoxRepeat.Checked;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.toolsite.example");
        }
          
    }
}
