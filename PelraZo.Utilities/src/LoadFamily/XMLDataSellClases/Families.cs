namespace LoadFamily.XMLDataSellClases
{
    /// <summary>
    /// Payload of a sale request; it carries no data of its own.
    /// </summary>
    public class Families
    {
    }
}
