namespace Model
{
    /// <summary>
    /// Refits the targets when the safe area has changed.
    /// </summary>
    public class MSafeAreaManagerUpdateSystem: UpdateSystem<MSafeAreaManager>
    {
        public override void Update(MSafeAreaManager self)
        {
            self.Update();
        }
    }
}
