/*
 * Pairs a category name with a numeric id; equality and hashing use only the id, so entries with
 * different names but equal ids match in sets and dictionaries.
 */
namespace PelraZo.SmartBrowser.DAL.LibraryReaders.LibraryControllers;
public class CategoryNameAndId : IEquatable<CategoryNameAndId>
{
    public string Name { get; set; } = default!;
    public long Id { get; set; } = -1;
    public CategoryNameAndId(string name, long id)
    {
        Name = name;
        Id = id;
    }
    public override bool Equals(object? obj)
    {
        return Equals(obj as CategoryNameAndId);
    }
    public bool Equals(CategoryNameAndId? other)
    {
        // A null other gives a null long?, which never equals Id, so the result is false.
        return Id == other?.Id;
    }
    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }
}
