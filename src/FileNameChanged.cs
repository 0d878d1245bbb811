namespace BRASATEC.Application
{
  // DELEGATE:  FileNameChangedHandler
  public delegate void FileNameChangedHandler(string strFileName);
}
