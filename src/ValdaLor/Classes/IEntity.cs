/*
 * Contract for types exposing a settable integer ID and a name.
 */
namespace ValdaLor.Entities
{
    public interface IEntity
    {
        int ID { get; set; }
        string Name { get; set; }
    }
}
