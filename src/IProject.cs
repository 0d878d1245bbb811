using System;

namespace BRASATEC.Application
{
  ///<summary>Methods for working with projects.</summary>
  public interface IProject : ISupportErrorQueries
  {
    /// <summary>
    /// Gives the file name of the project; GetProjectPath gives its path.
    /// </summary>
    string GetProjectFileName();

    string GetProjectPath();

    #region Notes

    ///<summary>Return the notes associated with this project.</summary>
    ///<returns>The notes as a string.</returns>
    string GetNotes();

    ///<summary>Set the notes associated with this project.</summary>
    ///<param name="strNotes">String value of how to set the notes.</param>
    ///<returns>true if notes are settable, false otherwise.</returns>
    bool SetNotes(string strNotes);
    #endregion    // END:  Notes ----------------------------------------------

    #region Save

    ///<summary>Save the Project in it's current location.</summary>
    ///<returns>false if project file doesn't exist, true otherwise</returns>
    bool Save();

    ///<summary>Saves the project to a new location and resets the project base file to this new location.</summary>
    ///<param name="strNewProjectFile">Name of the file to save the project as.</param>
    ///<returns>false if project file doesn't exist, true otherwise.</returns>
    bool SaveAs(string strNewProjectFile);
    #endregion    // END:  Save ------------------------------------------
  }   // INTERFACE:  IProject ---------------------------------------------------
}   // NAMESPACE:  BRASATEC.Application ----------------------------------------------
