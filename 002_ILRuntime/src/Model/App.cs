/*
 * Gives the whole program one shared Scene, which has no setter and so is never replaced.
 */
namespace Model
{
    public static class App
    {
        public static Scene Scene { get; } = new Scene();
    }
}
