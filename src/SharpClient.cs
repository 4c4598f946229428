using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ASCOM.DriverAccess;
using System.Timers;
using System.Reflection;


namespace ASCOM.SharpSkyClient
{

    public partial class SharpClient : Form
    {
        private int proFileNum = 0;
        private string focuserID = "";
        /// <summary>
        /// This stays 0 until connected. While it is 0, the offset size check is skipped.
        /// </summary>
        private int maxInc = 0;
        /// <summary>
        /// This is set only by loading a reference and cleared by a disconnect. It controls whether
        /// the Go and Set buttons can be turned on.
        /// </summary>
        private bool loadDone = false; // control reference button enables and profile structure
        
        private int currentPos = 0; // keep track of absolute position
        /// <summary>
        /// This is the offset of the last filter moved to. The relative Go formula subtracts it.
        /// </summary>
        private int currentOffset = 0; // keep track of filter button relative position
        private int currentGoButton = 0;

        static string currPath = Directory.GetCurrentDirectory();

        /// <summary>
        /// Holds one profile. The steps and offsets are kept as text exactly as they appear in the
        /// profile file, and are converted to numbers only when used.
        /// </summary>
        public struct stsharpStruct
        {
            public Int32 ProfileID;
            public string CourseStep;
            public string MediumStep;
            public string FineStep;
            public string ProfileDescription;
            public string Filter1Name;
            public string Filter2Name;
            public string Filter3Name;
            public string Filter4Name;
            public string Filter5Name;
            public string Filter6Name;
            public string Filter7Name;
            public string Filter8Name;

            public string Filter1;
            public string Filter2;
            public string Filter3;
            public string Filter4;
            public string Filter5;
            public string Filter6;
            public string Filter7;
            public string Filter8;

        }
    
        private Focuser Sharp;
        private stsharpStruct sharpStruct = new stsharpStruct(); // profile data
        /// <summary>
        /// Exactly five profiles, indexed 0 to 4. This matches the combo box items and the 5 * 10
        /// loop in fileWrite.
        /// </summary>
        private stsharpStruct[] sharpStructArray = new stsharpStruct[5]; // only have five profiles
    
        System.Timers.Timer posTimer = new System.Timers.Timer();	// for position update
        System.Timers.Timer tempTimer = new System.Timers.Timer(); // temp update

        String dirPath = currPath + "\\SharpSky";
        String filePath = currPath + "\\SharpSky\\SharpProfile.txt";
        String SharpProfile = currPath + "\\SharpSky\\SharpProfile.txt";

        private Assembly _assembly;
        private StreamReader _textStreamReader;

        public SharpClient()
        {
            InitializeComponent();
            // The order matters: the file is made from the template if it is absent, then read
            // into the array, and only then shown. loadScreen needs every slot filled.
            profileCheck();
            fileRead();
            loadScreen();
            // Now init buttons etc etc.
            mnuConnect.Enabled = true;
            mnuDisconnect.Enabled = false;
            mnuProfileID.Text = "0";
            turnButtonsOff();
            turnSetButtonsOff();
            // Set Lock is on at start, so the Set buttons stay off until it is turned off after a
            // reference is loaded.
            mnuSetLock.Checked = true;		// default safe, set buttons off, no opportunity of setting filter positions
            mnuRefPosLoad.Enabled = false;
            mnuRefLock.Enabled = false;
            ConnectStatus.Text = "Disconnected";
            posTimer.Elapsed += new ElapsedEventHandler(OnTimedEventPos);
            // The position is polled once a second while connected. Both timers are only started
            // by a connect.
            posTimer.Interval = 1000;
            tempTimer.Elapsed += new ElapsedEventHandler(OnTimedEventTemp);
            tempTimer.Interval = 60000; // Update temp value once per minute
            // Both timers raise their events on the form's thread, which owns the controls they update.
            posTimer.SynchronizingObject = this;
            tempTimer.SynchronizingObject = this;
        }

        public void profileCheck() // note absence of SharpSky profile file, and create one
        {
            if (!System.IO.Directory.Exists(dirPath))
            {
                System.IO.Directory.CreateDirectory(dirPath);
            }
            if (!System.IO.File.Exists(filePath))
            {
                MessageBox.Show("SharpSky profile setup file not present, creating template");
                // The empty file is created first, then overwritten with the template text.
                System.IO.FileStream createFile = System.IO.File.Create(filePath);
                createFile.Close();

                // Read a file embedded in the client project - watch for errors, looks quite fragile!!
                _assembly = Assembly.GetExecutingAssembly();
                // The resource name must match the embedded file's default namespace and file
                // name. If it does not match, the stream is null and no template is written.
                _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream("SharpSkyClient.SharpProfile_template.txt"));
                System.IO.File.WriteAllText(filePath, _textStreamReader.ReadToEnd());
                
            }
        }

        public void mnuConnect_Click(object sender, EventArgs e)		// remember use of a temporary focuser object for chooser in case cancel clicked, not elegant
        {
		// focuserID is set to empty before the chooser runs. If the chooser or the first
		// constructor throws, it stays empty and the cancel branch below is taken.
		try		// Temp VAR now global, so no longer blank below
		{
           	 	focuserID = "";
			focuserID = ASCOM.DriverAccess.Focuser.Choose("ASCOM.SharpSky.Focuser");
			Sharp = new ASCOM.DriverAccess.Focuser(focuserID);
		}
		catch		// this trap fails if user clicked chooser and cancel!
		{
		}
            if (focuserID != "")
            {        
            try
            {
                // The chooser's driver object is released and a second one is made from the chosen
                // ID before Link is set. The connection work is all in this try.
                Sharp.Dispose();
                Sharp = new ASCOM.DriverAccess.Focuser(focuserID);
                Sharp.Link = true;
                ConnectStatus.Text = "Connected to " + focuserID;
                AbsPos1.Text = Sharp.Position.ToString();		// note, filter page TextBox
                AbsPos2.Text = Sharp.Position.ToString();		// note, filter page TextBox
                mnuGotoPos.Value = Sharp.Position;
                maxInc = Sharp.MaxIncrement;

                mnuConnect.Enabled = false;
                mnuDisconnect.Enabled = true;
                // The Load button is only usable while Load Lock is off.
                mnuRefPosLoad.Enabled = !mnuLoadLock.Checked;
                mnuCompEnabled.Enabled = Sharp.TempCompAvailable;
                // Compensation is shown as on only when the driver reports it is available.
                mnuCompEnabled.Checked = Sharp.TempCompAvailable & (Sharp.TempComp);
                turnButtonsOn();
                // Go buttons are enabled only while Load Lock is on, that is, once a reference is
                // taken to be held.
                if (mnuLoadLock.Checked)		// if ref load lock off, won't have a valid ref pos
                    turnGoButtonsOn();
                // Now turn on the timers and update focus position and also temp
                proFileNum = Convert.ToInt16(mnuProfileID.Text);
                posTimer.Enabled = true;
                tempTimer.Enabled = true;
                loadScreen();
            }
            catch
            {
                ConnectStatus.Text = "Focuser Connection Failed" + focuserID;
            }
            try
            {
                // Temperature is read in its own try, so a focuser with no probe still connects
                // and shows "No probe".
                tempResult.Text = Sharp.Temperature.ToString();
            }
            catch
            {
                tempResult.Text = "No probe";
            }
            }
            else
            {
                ConnectStatus.Text = "Chooser cancelled, choose a driver";
            }
        }

        public void mnuDisconnect_Click(object sender, EventArgs e)
        {
            // The link is dropped before Dispose, and the timers are stopped afterwards. loadDone
            // is cleared, so a reference has to be loaded again after the next connect, and the
            // Set Lock goes back on, so the Set buttons are off.
            Sharp.Link = false;
            focuserID = "";
            Sharp.Dispose();
            ConnectStatus.Text = "Disconnected";
            // Now turn off the timers and update focus beware of program break failure to clean timers!!
            posTimer.Enabled = false;
            tempTimer.Enabled = false;

            mnuConnect.Enabled = true;
            mnuDisconnect.Enabled = false;
            loadDone = false;
            mnuSetLock.Checked = true;
            turnButtonsOff();
        }

        private void mnuSetup_Click(object sender, EventArgs e)
        {
            Sharp.SetupDialog();
        }

        private void OnTimedEventPos(object source, ElapsedEventArgs e)
        {
            try
            {
                // currentPos is kept up to date here every second. Relative filter moves use it as
                // their base.
                currentPos = Sharp.Position;		// will use this on goto 
                AbsPos1.Text = currentPos.ToString();	// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = currentPos.ToString();
            }
            catch
            {
            }
        }

            private void OnTimedEventTemp(object source, ElapsedEventArgs e)
        {

            try
            {
                // Temperature is only read while the focuser is not moving. If it is moving, the
                // last value stays on screen.
                if (!Sharp.IsMoving)				// otherwise temp not updated while focuser is moving
                {
                    tempResult.Text = Sharp.Temperature.ToString();
                }
            }
            catch
            {
                tempResult.Text = "No probe";
            }
        }
        private void mnuGoto_Click(object sender, EventArgs e)
        {
            if (!Sharp.IsMoving)
            {
                turnButtonsOff();
                try
                {
                    // The up-down control limits the target to 0 to 150000.
                    Sharp.Move(Convert.ToInt32(mnuGotoPos.Value));		// try in case click on non numeric value
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString();   
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }

        public void mnuCourseIn_Click(object sender, EventArgs e)					// any one of the focus controls, set positive/negative sense depending on direction
        {
            if (!Sharp.IsMoving)
            {
                // The controls are turned off during the move and turned back on in finally. The
                // Go buttons come back only once a reference has been loaded.
                turnButtonsOff();
                try										// use try so can run finally to restore buttons
                {
		    // With direction normal, "In" adds the step and "Out" subtracts it. Direction reverse
		    // swaps the two.
		    if(!mnuDirRev.Checked)					// normal direction, "in" equates to positive increment
                    	Sharp.Move(Sharp.Position + Convert.ToInt32(mnuCourseStep.Value));
		   else
                    	Sharp.Move(Sharp.Position - Convert.ToInt32(mnuCourseStep.Value));
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString();
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }

        private void mnuMediumIn_Click(object sender, EventArgs e)
        {
            if (!Sharp.IsMoving)
            {
                turnButtonsOff();
                try
                {
                    if(!mnuDirRev.Checked)					// normal direction, "in" equates to positive increment
                    	Sharp.Move(Sharp.Position + Convert.ToInt32(mnuMediumStep.Value));
		   else
                    	Sharp.Move(Sharp.Position - Convert.ToInt32(mnuMediumStep.Value));
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString(); 
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }

        private void mnuFineIn_Click(object sender, EventArgs e)
        {
            if (!Sharp.IsMoving)
            {
                turnButtonsOff();
                try
                {
                    if(!mnuDirRev.Checked)					// normal direction, "in" equates to positive increment
                    	Sharp.Move(Sharp.Position + Convert.ToInt32(mnuFineStep.Value));
		   else
                    	Sharp.Move(Sharp.Position - Convert.ToInt32(mnuFineStep.Value));
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString();  
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }

        public void mnuCourseOut_Click(object sender, EventArgs e)
        {
            if (!Sharp.IsMoving)
            {
                turnButtonsOff();
                try
                {
                    if(!mnuDirRev.Checked)					// normal direction, "Out" equates to negative increment
                    	Sharp.Move(Sharp.Position - Convert.ToInt32(mnuCourseStep.Value));
		   else
                    	Sharp.Move(Sharp.Position + Convert.ToInt32(mnuCourseStep.Value));
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString();  
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }

        private void mnuMediumOut_Click(object sender, EventArgs e)
        {
            if (!Sharp.IsMoving)
            {
                turnButtonsOff();
                try
                {
                    if(!mnuDirRev.Checked)					// normal direction, "Out" equates to negative increment
                    	Sharp.Move(Sharp.Position - Convert.ToInt32(mnuMediumStep.Value));
		   else
                    	Sharp.Move(Sharp.Position + Convert.ToInt32(mnuMediumStep.Value));
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString();   
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }
        private void mnuFineOut_Click(object sender, EventArgs e)
        {
            if (!Sharp.IsMoving)
            {
                turnButtonsOff();
                try
                {
                    if(!mnuDirRev.Checked)					// normal direction, "Out" equates to negative increment
                    	Sharp.Move(Sharp.Position - Convert.ToInt32(mnuFineStep.Value));
		   else
                    	Sharp.Move(Sharp.Position + Convert.ToInt32(mnuFineStep.Value));
                }
                catch
                {
                }
                finally
                {
                    AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                    AbsPos2.Text = Sharp.Position.ToString();   
                    turnButtonsOn();
                    if (loadDone)
                        turnGoButtonsOn();
                }
            }
        }

        /// <summary>
        /// The reference is whatever the position box shows at this moment. loadDone then allows
        /// the Set and Go buttons to be used.
        /// </summary>
        private void mnuRefPosLoad_Click(object sender, EventArgs e)
        {
            RefPosition.Text = AbsPos1.Text;		// new reference position now in textbox
            turnGoButtonsOn();				// can start using filter goto buttons now
            mnuLoadLock.Checked = true;			// to avoid accidental reloading of the reference
            // The stored offset is cleared because the focuser is now taken to be at the
            // reference, so a relative filter move starts from zero.
            currentOffset = 0;
            loadDone = true;
        }

        private void mnuLoadLock_CheckedChanged(object sender, EventArgs e)
        {
            mnuRefPosLoad.Enabled = !mnuLoadLock.Checked;		// user selects check lock to avoid accidental load
        }

        private void mnuRefPosGo_Click(object sender, EventArgs e)			// Go to the reference position, from textbox value
        {

            try
            {
                turnButtonsOff();
                Sharp.Move(Convert.ToInt32(RefPosition.Text));		// try in case click on non numeric value
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                // 9 marks the reference Go button; 1 to 8 mark the filter Go buttons.
                goButtonColour(9);
                mnuRefPosGo.BackColor = Color.Coral;
               // After moving to the reference, the next relative filter move starts from offset
               // zero.
               currentOffset = 0;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void commentBox_TextChanged(object sender, EventArgs e)
        {
            // Every key press in the comment box rewrites the whole profile file.
            sharpStructArray[proFileNum].ProfileDescription = commentBox1.Text;		// remember to update
            fileWrite();
        }

        private void mnuProfileID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // proFileNum is changed before loadScreen. Otherwise the handlers fired by loadScreen
            // would store the new profile's values in the old slot.
            proFileNum = Convert.ToInt16(mnuProfileID.Text);
            // The slot's ProfileID is kept the same as the selected number.
            sharpStructArray[proFileNum].ProfileID = Convert.ToInt16(mnuProfileID.Text);
            loadScreen();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("SharpSky Focus Manager\nVersion V1.17\nCopyright © 2011 by Alex Morden");
        }

        private void mnuHalt_Click(object sender, EventArgs e)
        {
            try
            {
                Sharp.Halt();
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
            }
            catch
            {
            }
        }

        private void mnuCompEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // This writes to the driver as soon as the box changes.
            Sharp.TempComp = mnuCompEnabled.Checked;	// dynamic switch temp comp on/off
        }

        private void mnuTemp_Click(object sender, EventArgs e)
        {
            try
            {
                tempResult.Text = Sharp.Temperature.ToString();					// now read temperature to allow user to perform temp matching
            }
            catch
            {
                tempResult.Text = "No probe";
            }
        }
        /// <summary>
        /// Expects 9 colon-separated lines per profile: first "id:coarse:medium:fine", then 8 lines
        /// of "id:name:offset". After these come the comment lines, ending with a line that ends in
        /// **EndOfComment**. The slot is chosen by the id at the start of each line, not by where
        /// the line sits in the file.
        /// </summary>
        public void fileRead()							// read SharpSky config data - device file format: "#:c:m:f:comment", # is profile 0..4 in order
        {
            string line;
            string commentString = "";
            int lineCount = 0;
            byte profileId = 0;
            System.IO.StreamReader objReader = null;

            try
            {
                objReader = new System.IO.StreamReader(SharpProfile);
                while ((line = objReader.ReadLine()) != null)
                {                    
                    // lineCount 0 to 8 are data lines. Any line after those is part of the comment
                    // until the end marker resets the count for the next profile.
                    if (lineCount <= 8)
                    {
                        char[] delimiterChars = { ':' };
                        // Parse the line
                        string[] words = line.Split(delimiterChars);
                        // The id indexes the five-slot array, so a value of 5 or more throws. The
                        // outer catch then closes the file and stops the whole read, and only the
                        // slots already filled are kept.
                        profileId = Convert.ToByte(words[0]);
                        // On a filter line, words[2] holds the offset. On line 0, words[3] is read
                        // as well, so that line must have four fields.
                        string varName = words[1];	// name if filter, c:m:f value if not
                        string varString = words[2];	// offset value if filter
                        sharpStructArray[profileId].ProfileID = profileId;
                        switch (lineCount)
                        {
                            case 0:
                                sharpStructArray[profileId].CourseStep = words[1];
                                sharpStructArray[profileId].MediumStep = words[2];
                                sharpStructArray[profileId].FineStep = words[3];
                                break;
                            case 1:
                                sharpStructArray[profileId].Filter1Name = varName;
                                sharpStructArray[profileId].Filter1 = varString;
                                break;
                            case 2:
                                sharpStructArray[profileId].Filter2Name = varName;
                                sharpStructArray[profileId].Filter2 = varString;
                                break;
                             case 3:
                                sharpStructArray[profileId].Filter3Name = varName;
                                sharpStructArray[profileId].Filter3 = varString;
                                break;
                            case 4:
                                sharpStructArray[profileId].Filter4Name = varName;
                                sharpStructArray[profileId].Filter4 = varString;
                                break;                       
                            case 5:
                                 sharpStructArray[profileId].Filter5Name = varName;
                                sharpStructArray[profileId].Filter5 = varString;
                                break;
                            case 6:
                                 sharpStructArray[profileId].Filter6Name = varName;
                                sharpStructArray[profileId].Filter6 = varString;
                                break;                       
                            case 7:
                                 sharpStructArray[profileId].Filter7Name = varName;
                                sharpStructArray[profileId].Filter7 = varString;
                                break;                           
                            case 8:
                                 sharpStructArray[profileId].Filter8Name = varName;
                                sharpStructArray[profileId].Filter8 = varString;
                                break;                           
                        }
                        lineCount++;
                    }
                    else			// handle the comment
                    {
                        try
                        {
                        if (line.EndsWith("**EndOfComment**"))					// beware of file corruption
                        {
                            // The comment belongs to the profile id read from the data lines just
                            // above it.
                            sharpStructArray[profileId].ProfileDescription = commentString;	// Load the full string stuff to comment now
                            commentString = "";
                            lineCount = 0;
                        }
                        else
                        {
                            // The comment is rebuilt line by line with a newline after each line,
                            // so the text ends in a newline. fileWrite checks for that ending and
                            // does not add a second one.
                            commentString = commentString + line + Environment.NewLine;		// Next, build up the string from the lines
                        }
                        }
                        catch
                        {
                            MessageBox.Show("Something wrong with comment box");
                        }
                    }
                }	// while
                objReader.Close();
            }		// try
            catch
            {
                if (objReader != null)
                    objReader.Close();
                MessageBox.Show("Something wrong with file read");
            }
        }

        public void fileWrite()									// Setup device file format: "#:c:m:f:comment", from data structures
        {
            int lineCount = 0;
            string courseString = "";
            string mediumString = "";
            string fineString = "";
            string commentString = "";
            string filterName = "";
            string filterString = "";
            int profileId = 0;
            try
            {
                System.IO.StreamWriter objWriter = new System.IO.StreamWriter(SharpProfile);
                // Each profile takes ten passes: nine data lines (lineCount 0 to 8) and one
                // comment block. So 5 * 10 passes write exactly profiles 0 to 4. For example,
                // passes 0 to 9 are profile 0 and passes 40 to 49 are profile 4.
                for (int j = 0; j < 5 * 10; j++)			// allow possiblity of 10 lines (max for any profile)
                {
                    if (lineCount <= 8)
                    {
                        switch (lineCount)
                        {
                            case 0:
                                courseString = sharpStructArray[profileId].CourseStep;
                                mediumString = sharpStructArray[profileId].MediumStep;
                                fineString = sharpStructArray[profileId].FineStep;
                                break;
                            case 1:
                                filterName = sharpStructArray[profileId].Filter1Name;
                                filterString = sharpStructArray[profileId].Filter1;
                                break;
                            case 2:
                                filterName = sharpStructArray[profileId].Filter2Name;
                                filterString = sharpStructArray[profileId].Filter2;
                                break;
                             case 3:
                                filterName = sharpStructArray[profileId].Filter3Name;
                                filterString = sharpStructArray[profileId].Filter3;
                                break;
                            case 4:
                                filterName = sharpStructArray[profileId].Filter4Name;
                                filterString = sharpStructArray[profileId].Filter4;
                                break;                       
                            case 5:
                                filterName = sharpStructArray[profileId].Filter5Name;
                                filterString = sharpStructArray[profileId].Filter5;
                                break;
                            case 6:
                                filterName = sharpStructArray[profileId].Filter6Name;
                                filterString = sharpStructArray[profileId].Filter6;
                                break;                       
                            case 7:
                                filterName = sharpStructArray[profileId].Filter7Name;
                                filterString = sharpStructArray[profileId].Filter7;
                                break;                           
                            case 8:
                                filterName = sharpStructArray[profileId].Filter8Name;
                                filterString = sharpStructArray[profileId].Filter8;
                                break;                           
                        }
                      
                        if(lineCount == 0)
                                objWriter.WriteLine(profileId.ToString() + ":" + courseString + ":" + mediumString + ":" + fineString);		// "#:c:m:f"
                            else
                                objWriter.WriteLine(profileId.ToString() + ":" + filterName + ":" + filterString);			// "#:name:f"
                        lineCount++;									// 9 lines per profile (for now)
                    }
                    else											// 9'th line is comment string
                    {
                        commentString = sharpStructArray[profileId].ProfileDescription ?? "";	// none where the profile was not in the file
                        objWriter.Write(commentString);
                        // The marker has to start on its own line, because fileRead matches it
                        // with EndsWith on a whole line. Without this newline a comment that does
                        // not end in a newline would run into it.
                        if (!commentString.EndsWith(Environment.NewLine))
                        {
                            objWriter.Write(Environment.NewLine);
                        }                        
                        objWriter.WriteLine("**EndOfComment**");
                        lineCount = 0;
                        profileId++;				// done with that profile, bump to next one
                    }
                }	// for
                objWriter.Close();
            }
            catch
            {
               MessageBox.Show("Something wrong with file write");
            }
        }

        /// <summary>
        /// Filling these controls fires their changed handlers. Each handler writes the value back
        /// into slot proFileNum and rewrites the file, so proFileNum must already point at the
        /// profile being shown.
        /// </summary>
        public void loadScreen()		// update filter names and offsets when profile number changes, assume preload done
        {
            {
                commentBox1.Text = sharpStructArray[proFileNum].ProfileDescription;
                // The step strings come from the file. If one is not a whole number, or is outside
                // the up-down range of 0 to 150000, this line throws.
                mnuCourseStep.Value = Convert.ToInt32(sharpStructArray[proFileNum].CourseStep);
                mnuMediumStep.Value = Convert.ToInt32(sharpStructArray[proFileNum].MediumStep);
                mnuFineStep.Value = Convert.ToInt32(sharpStructArray[proFileNum].FineStep);
                Filter1Name.Text = sharpStructArray[proFileNum].Filter1Name;
                Filter2Name.Text = sharpStructArray[proFileNum].Filter2Name;
                Filter3Name.Text = sharpStructArray[proFileNum].Filter3Name;
                Filter4Name.Text = sharpStructArray[proFileNum].Filter4Name;
                Filter5Name.Text = sharpStructArray[proFileNum].Filter5Name;
                Filter6Name.Text = sharpStructArray[proFileNum].Filter6Name;
                Filter7Name.Text = sharpStructArray[proFileNum].Filter7Name;
                Filter8Name.Text = sharpStructArray[proFileNum].Filter8Name;
                Filter1Offset.Text = sharpStructArray[proFileNum].Filter1;
                Filter2Offset.Text = sharpStructArray[proFileNum].Filter2;
                Filter3Offset.Text = sharpStructArray[proFileNum].Filter3;
                Filter4Offset.Text = sharpStructArray[proFileNum].Filter4;
                Filter5Offset.Text = sharpStructArray[proFileNum].Filter5;
                Filter6Offset.Text = sharpStructArray[proFileNum].Filter6;
                Filter7Offset.Text = sharpStructArray[proFileNum].Filter7;
                Filter8Offset.Text = sharpStructArray[proFileNum].Filter8;
            }
        }


        private void mnuCourseStep_ValueChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].CourseStep = mnuCourseStep.Value.ToString();		// update the actual step value for write
            fileWrite();
        }

        private void mnuMediumStep_ValueChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].MediumStep = mnuMediumStep.Value.ToString();		// update the actual step value for write
            fileWrite();
        }

        private void mnuFineStep_ValueChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].FineStep = mnuFineStep.Value.ToString();		// update the actual step value for write
            fileWrite();
        }

        private void Filter1Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter1Name = Filter1Name.Text;
            fileWrite();
        }

        private void Filter2Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter2Name = Filter2Name.Text;
            fileWrite();
        }

        private void Filter3Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter3Name = Filter3Name.Text;
            fileWrite();
        }

        private void Filter4Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter4Name = Filter4Name.Text;
            fileWrite();
        }

        private void Filter5Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter5Name = Filter5Name.Text;
            fileWrite();
        }

        private void Filter6Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter6Name = Filter6Name.Text;
            fileWrite();
        }

        private void Filter7Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter7Name = Filter7Name.Text;
            fileWrite();
        }

        private void Filter8Name_TextChanged(object sender, EventArgs e)
        {
            sharpStructArray[proFileNum].Filter8Name = Filter8Name.Text;
            fileWrite();
        }

        /// <summary>
        /// An offset whose size is larger than the driver's MaxIncrement is replaced with "0".
        /// maxInc stays 0 until the first connect, so before that any whole number is accepted.
        /// </summary>
        public void Filter1Offset_TextChanged(object sender, EventArgs e)
        {		// in theory there could be care needed about improper values
            try						// but this could get messy, for now default = max
            {
                if((Math.Abs(Convert.ToInt32(Filter1Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    // Setting Text raises this handler again with "0", which passes the check and
                    // is stored. The rest of this first call then stores "0" again.
                    Filter1Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter1 = Filter1Offset.Text;	
                fileWrite();
            }
            catch
            {
                // Text that is not a whole number is stored as "0" in the profile, but the box
                // still shows what was typed.
                sharpStructArray[proFileNum].Filter1 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
            
        }

        private void Filter2Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter2Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter2Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter2 = Filter2Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter2 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }

        private void Filter3Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter3Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter3Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter3 = Filter3Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter3 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }

        private void Filter4Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter4Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter4Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter4 = Filter4Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter4 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }

        private void Filter5Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter5Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter5Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter5 = Filter5Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter5 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }

        private void Filter6Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter6Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter6Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter6 = Filter6Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter6 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }

        private void Filter7Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter7Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter7Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter7 = Filter7Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter7 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }

        private void Filter8Offset_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if((Math.Abs(Convert.ToInt32(Filter8Offset.Text)) > maxInc) && (maxInc > 0))
                {
                    Filter8Offset.Text = "0";
                }
                sharpStructArray[proFileNum].Filter8 = Filter8Offset.Text;	
                fileWrite();
            }
            catch
            {
                sharpStructArray[proFileNum].Filter8 = "0";		// bit loose but hope fully handles non integers too!
                fileWrite();
            }
        }


        private void Filter1Set_Click(object sender, EventArgs e)
        {			// DANGER - Using a buffer to hold the offset since you can't write directly
		// The offset is the current position minus the reference: a position of 1250 with a
		// reference of 1200 gives 50. Writing the box makes its TextChanged handler store the
		// value and save the file.
		Filter1Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		// The Set Lock is turned back on after each Set, so one click records only one filter.
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal        
	}

        private void Filter2Set_Click(object sender, EventArgs e)
        {                   // Remember, this only allows an update of the textbox, changing this changes the structure 
		Filter2Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal        
        }

        private void Filter3Set_Click(object sender, EventArgs e)
        {
		Filter3Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal        
        }

        private void Filter4Set_Click(object sender, EventArgs e)
        {
		Filter4Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal 
        }

        private void Filter5Set_Click(object sender, EventArgs e)
        {
		Filter5Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal  
        }

        private void Filter6Set_Click(object sender, EventArgs e)
        {
		Filter6Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal 
        }

        private void Filter7Set_Click(object sender, EventArgs e)
        {
		Filter7Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal
        }

        private void Filter8Set_Click(object sender, EventArgs e)
        {
		Filter8Offset.Text = (Sharp.Position - Convert.ToInt32(RefPosition.Text)).ToString();		// This is allowed and can be out of range not a problem until real Go
		mnuSetLock.Checked = true;				// Best revert to default after Set, off then goes through AbsPos which is illegal
        }

        /// <summary>
        /// Set buttons only make sense after a reference is loaded (loadDone). Before that the lock
        /// is forced back on and the buttons stay off.
        /// </summary>
        private void mnuSetLock_CheckedChanged(object sender, EventArgs e)
        {
            if (!loadDone)
            {                            					// needs a reference load before anything else to start this off, so
                turnSetButtonsOff();
		// Setting Checked inside its own handler raises the handler once more. The value is then
		// already true, so that second call only turns the buttons off again.
		mnuSetLock.Checked = true;			// part of the safety
                return;
            }
            else
            {
                if (!mnuSetLock.Checked)				// Hopefully safer regarding program break and lock forced on
                    turnSetButtonsOn();
                else
                    turnSetButtonsOff();
            }
        }

        private void Filter1Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    // With Ref Lock on, the target is the reference plus this filter's offset,
                    // regardless of where the focuser is now: a reference of 1000 and an offset of -15
                    // give 985.
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter1);		// absolute to ref offset, new absolute
                }
                else
                {
                    // Without Ref Lock the move is relative: the previous filter's offset is taken off
                    // currentPos and this one is added, so the reference box is not read here.
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter1);			// local to current offset, new absolute
                }
                // This must be stored after the target is worked out, because the relative formula
                // above needs the previous offset.
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter1);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(1);
                Filter1Go.BackColor = Color.Coral;			// new colour only when move completed
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter2Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter2);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter2);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter2);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(2);
                Filter2Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter3Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter3);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter3);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter3);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(3);
                Filter3Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter4Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter4);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter4);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter4);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(4);
                Filter4Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter5Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter5);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter5);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter5);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(5);
                Filter5Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter6Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter6);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter6);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter6);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(6);
                Filter6Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter7Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter7);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter7);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter7);						// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(7);
                Filter7Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        private void Filter8Go_Click(object sender, EventArgs e)
        {
            turnButtonsOff();
            try
            {
                if (mnuRefLock.Checked)
                {
                    currentPos = Convert.ToInt32(RefPosition.Text) + Convert.ToInt32(sharpStructArray[proFileNum].Filter8);		// absolute to ref offset, new absolute
                }
                else
                {
                    currentPos = currentPos - currentOffset + Convert.ToInt32(sharpStructArray[proFileNum].Filter8);			// local to current offset, new absolute
                }
                currentOffset = Convert.ToInt32(sharpStructArray[proFileNum].Filter8);							// ready for next move
                Sharp.Move(currentPos);
                AbsPos1.Text = Sharp.Position.ToString();		// textbox 1,2 are focus controls and filters pages respectively
                AbsPos2.Text = Sharp.Position.ToString();
                turnButtonsOn();
                turnGoButtonsOn();
                goButtonColour(8);
                Filter8Go.BackColor = Color.Coral;
            }
            catch
            {
                turnButtonsOn();
                turnGoButtonsOn();
                System.Windows.Forms.MessageBox.Show("Invalid value in reference box, please load");
            }
        }

        public void turnButtonsOn()
        {			// only the focus control and reference buttons are ever off when set, always on on connect, just after load focuser values, single change requested load
            commentBox1.Enabled = true; mnuSetup.Enabled = true; mnuCourseStep.Enabled = true; mnuMediumStep.Enabled = true; mnuFineStep.Enabled = true; mnuGoto.Enabled = true;
            mnuGotoPos.Enabled = true; mnuSetLock.Enabled = true; mnuLoadLock.Enabled = true; mnuDirRev.Enabled = true; Filter1Name.Enabled = true; Filter2Name.Enabled = true; Filter3Name.Enabled = true; Filter4Name.Enabled = true; Filter5Name.Enabled = true; Filter6Name.Enabled = true; Filter7Name.Enabled = true; Filter8Name.Enabled = true; 
            Filter1Offset.Enabled = true; Filter2Offset.Enabled = true; Filter3Offset.Enabled = true; Filter4Offset.Enabled = true; Filter5Offset.Enabled = true; Filter6Offset.Enabled = true; Filter7Offset.Enabled = true; Filter8Offset.Enabled = true; 
            mnuRefLock.Enabled = true; mnuCompEnabled.Enabled = Sharp.TempCompAvailable; mnuTemp.Enabled = true; mnuHalt.Enabled = true; mnuCourseIn.Enabled = true;
            mnuMediumIn.Enabled = true; mnuFineIn.Enabled = true; mnuCourseOut.Enabled = true; mnuMediumOut.Enabled = true; mnuFineOut.Enabled = true; 
            AbsPos1.Enabled = true; AbsPos2.Enabled = true; mnuProfileID.Enabled = true;
            goButtonColour(currentGoButton);		// restore mouse over indication
        }

        /// <summary>
        /// Only one Go button keeps the highlight. Its number is kept in currentGoButton so
        /// turnButtonsOn can put the highlight back after turnButtonsOff clears all of them. 0
        /// means none.
        /// </summary>
        public void goButtonColour(int goButton)		// control reset mouse over colour
        {
            currentGoButton = goButton;
            Filter1Go.BackColor = Color.Empty;				// only forget the one active at the moment, always update it when lost focus
            Filter2Go.BackColor = Color.Empty;
            Filter3Go.BackColor = Color.Empty;
            Filter4Go.BackColor = Color.Empty;
            Filter5Go.BackColor = Color.Empty;
            Filter6Go.BackColor = Color.Empty;
            Filter7Go.BackColor = Color.Empty;
            Filter8Go.BackColor = Color.Empty;
            mnuRefPosGo.BackColor = Color.Empty;		// ref goto, also save colour when lost focus
            
            switch (goButton)							// will always want the last one back after the operation
            {
                case 1:
                    Filter1Go.BackColor = Color.Coral;
                    break;
                case 2:
                    Filter2Go.BackColor = Color.Coral;
                    break;
                case 3:
                    Filter3Go.BackColor = Color.Coral;
                    break;
                case 4:
                    Filter4Go.BackColor = Color.Coral;
                    break;
                case 5:
                    Filter5Go.BackColor = Color.Coral;
                    break;
                case 6:
                    Filter6Go.BackColor = Color.Coral;
                    break;
                case 7:
                    Filter7Go.BackColor = Color.Coral;
                    break;
                case 8:
                    Filter8Go.BackColor = Color.Coral;
                    break;
                case 9:
                    mnuRefPosGo.BackColor = Color.Coral;
                    break;
                default:
                    break;
            }
        }

        public void turnGoButtonsOn()			// enable reference and filter goto buttons
        {
            mnuRefPosGo.Enabled = true;
            Filter1Go.Enabled = true; Filter2Go.Enabled = true; Filter3Go.Enabled = true; Filter4Go.Enabled = true;
            Filter5Go.Enabled = true; Filter6Go.Enabled = true; Filter7Go.Enabled = true; Filter8Go.Enabled = true;
        }

        public void turnSetButtonsOff()			// needed at first startup, also to give option on manual operation
        {
            Filter1Set.Enabled = false; Filter2Set.Enabled = false; Filter3Set.Enabled = false; Filter4Set.Enabled = false;
            Filter5Set.Enabled = false; Filter6Set.Enabled = false; Filter7Set.Enabled = false; Filter8Set.Enabled = false;
        }

        /// <summary>
        /// The Set buttons are turned on only from the Set Lock handler, and only after a reference
        /// is loaded.
        /// </summary>
        public void turnSetButtonsOn()			// controlled with mnuSetLock - Value will always be off at connect as default condition
        {
            Filter1Set.Enabled = true; Filter2Set.Enabled = true; Filter3Set.Enabled = true; Filter4Set.Enabled = true;
            Filter5Set.Enabled = true; Filter6Set.Enabled = true; Filter7Set.Enabled = true; Filter8Set.Enabled = true;
        }

        public void turnButtonsOff()
        {		// Controls drawn here must correspond with the ones on turn on method
            commentBox1.Enabled = false; mnuSetup.Enabled = false; mnuCourseStep.Enabled = false; mnuMediumStep.Enabled = false; mnuFineStep.Enabled = false; mnuGoto.Enabled = false;
            mnuGotoPos.Enabled = false; mnuSetLock.Enabled = false; mnuLoadLock.Enabled = false; mnuDirRev.Enabled = false; Filter1Name.Enabled = false; Filter2Name.Enabled = false; Filter3Name.Enabled = false; Filter4Name.Enabled = false; Filter5Name.Enabled = false; Filter6Name.Enabled = false; Filter7Name.Enabled = false; Filter8Name.Enabled = false; 
            Filter1Offset.Enabled = false; Filter2Offset.Enabled = false; Filter3Offset.Enabled = false; Filter4Offset.Enabled = false; Filter5Offset.Enabled = false; Filter6Offset.Enabled = false; Filter7Offset.Enabled = false; Filter8Offset.Enabled = false; 
            mnuRefLock.Enabled = false; mnuCompEnabled.Enabled = false; mnuTemp.Enabled = false; mnuCourseIn.Enabled = false;
            mnuMediumIn.Enabled = false; mnuFineIn.Enabled = false; mnuCourseOut.Enabled = false; mnuMediumOut.Enabled = false; mnuFineOut.Enabled = false; 
            // The Go buttons are turned off here and are only turned back on by turnGoButtonsOn.
            AbsPos1.Enabled = false; AbsPos2.Enabled = false; mnuRefPosGo.Enabled = false; RefPosition.Enabled = false; mnuProfileID.Enabled = false;
            RefPosition.Enabled = true;		// makes sense to leave this one on at all times
            Filter1Go.Enabled = false; Filter2Go.Enabled = false; Filter3Go.Enabled = false; Filter4Go.Enabled = false;
            Filter5Go.Enabled = false; Filter6Go.Enabled = false; Filter7Go.Enabled = false; Filter8Go.Enabled = false;
            mnuRefPosGo.BackColor = Color.Empty;			// ref goto, also save colour when lost focus
            Filter1Go.BackColor = Color.Empty;			// & mouse over - filters also
            Filter2Go.BackColor = Color.Empty;
            Filter3Go.BackColor = Color.Empty;
            Filter4Go.BackColor = Color.Empty;
            Filter5Go.BackColor = Color.Empty;
            Filter6Go.BackColor = Color.Empty;
            Filter7Go.BackColor = Color.Empty;
            Filter8Go.BackColor = Color.Empty;
        }
    } // class
} // namesapce
