using System;
using System.Windows.Forms;

namespace ZenneNia.Baseball_Stats
{
	/// <summary>
	/// Messages to be displayed.
	/// </summary>
    public class cMessages
	{
        public cMessages() 
		{}

        /// <summary>
        /// Each read of this property shows the exit question again, so read it once and keep the
        /// result.
        /// </summary>
        public DialogResult prpCloseApp
        {
            get
            {
                return CloseApp();
            }

        }

        /// <summary>
        /// Message displayed if user has already tried the password three times.
        /// </summary>
        internal void ThreeTimes()
        {
            string sMessage = "Das Programme wurd beendet. Sie haben drei mal mit eine ungultige Passwort versucht.";
            MessageBox.Show(sMessage, "Programme Beenden", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Message displayed when user wants to close application.
        /// </summary>
        private DialogResult CloseApp()
        {
            // Returns Yes or No only. The caller decides whether to close.
            DialogResult DR = MessageBox.Show("Wollen Sie PCM Beenden?", "Programm Beenden?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            return DR;
        }

        /// <summary>
        /// Yes means the user wants to see the records of a file already in the database. No leaves
        /// the choice to the caller.
        /// </summary>
        public DialogResult DataIstVorhanden()
        {
            DialogResult DR = MessageBox.Show("Diese Datei ist bereit in der Datenbank. Wollen Sie die Dat" +
                "asätz sehen?", "Datei steht bereit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return DR;
        }

        /// <summary>
        /// Message displayed if user has unsuccessfully tried the password three times.
        /// </summary>
        internal void InvalidPassword()
        {
            string sMessage = "Sie haben keine gulitige Passwort eingeben. Das programme wurd beendet.";
            MessageBox.Show(sMessage, "Programme Beenden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Message displayed when the user wants to close/open another database and changes haven't been saved.
        /// </summary>
        internal DialogResult SaveDataChanges()
        {
            string sMessage = "Die Datei hat sich verändert. Wollen Sie die Veränderung Speichern?";
            // Cancel is offered as a third answer, so callers must handle Yes, No and Cancel
            // separately.
            DialogResult DR = MessageBox.Show(sMessage, "Datei", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return DR;
        }

        /// <summary>
        /// The caller supplies the full text. The caption is always "Info", whatever the message.
        /// </summary>
        internal void InformationMessage(string message)
        {
            MessageBox.Show(message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same caption as InformationMessage. Only the error icon sets it apart.
        /// </summary>
        internal void InformationError(string message)
        {
            MessageBox.Show(message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Message displayed when the database is missing
        /// </summary>
        internal void NoDatabase()
        {
            string strMessage = "Baseball Stats is unable to find the database. The program will not run without it. " + Environment.NewLine;
            strMessage += "The name of the database needed for this program is: lahman50.mdb." + Environment.NewLine;
            strMessage += "It has to be placed in the program directory: " + Environment.NewLine + Environment.NewLine;
            // This shows the process's current working directory, which can differ from the folder
            // GetAppPath returns.
            strMessage += System.IO.Directory.GetCurrentDirectory() + Environment.NewLine + Environment.NewLine;
            strMessage += "For more information about the needed database go to the ZenneNia website: ";
            strMessage += Environment.NewLine + "http://www.zennenia.example" + Environment.NewLine + "and follow the links to this programs webpage.";

            MessageBox.Show(strMessage, "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
