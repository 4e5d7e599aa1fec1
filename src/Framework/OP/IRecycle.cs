namespace Framework.OP
{
    /// <summary>
    /// An object that clears its state when returned to a pool.
    /// </summary>
    public interface IRecycle
    {
        void OnRecycle();
    }
}
