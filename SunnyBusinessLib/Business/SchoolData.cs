namespace SunnyBusinessLib.Business
{
    /// <summary>
    /// A row of the school grid.
    /// </summary>
    public class SchoolData
    {
        public string Id { get; set; }
        public int xl { get; set; }
        public string Name { get; set; }
        public string ENName { get; set; }
        public string Experiment { get; set; }
        public string Time { get; set; }
    }
}
