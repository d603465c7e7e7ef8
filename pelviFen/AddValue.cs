namespace pelviFen
{
    /// <summary>
    /// One team of a drop-down list: data binding shows ShortName and takes TeamID as the value.
    /// </summary>
    public class AddValue
    {
        private int FTeamID;
        private string FShortName;

        public AddValue(int iTeamID, string sShortName)
        {
            FTeamID = iTeamID;
            FShortName = sShortName;
        }

        public int TeamID
        {
            get { return FTeamID; }
        }

        public string ShortName
        {
            get { return FShortName; }
        }
    }
}
