namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Interfaces
{
    /// <summary>
    /// Makes the machine's part for one framing member of a frame.
    /// </summary>
    public interface IBeamAsPartProvider<out T>
    {
        T Provide(BeamAsPartProviderArgs item);
    }
}
