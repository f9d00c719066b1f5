namespace Model
{
    /// <summary>
    /// The root entity that the game's components are added to.
    /// </summary>
    public class Scene: Entity
    {
    }
}
