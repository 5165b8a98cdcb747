namespace Test
{
    /// <summary>
    /// One employee; the grid shows each public property as a column.
    /// </summary>
    public class Employee
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }

        public string Location { get; set; }

        public bool IsActive { get; set; }
    }
}
