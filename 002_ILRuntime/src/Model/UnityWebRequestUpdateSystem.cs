/*
 * Passes each update call through to the download's own Update method.
 */
namespace Model
{
    public class UnityWebRequestUpdateSystem: UpdateSystem<UnityWebRequestDownload>
    {
        public override void Update(UnityWebRequestDownload self)
        {
            self.Update();
        }
    }
}
