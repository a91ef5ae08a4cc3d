/*
 * Gives providers an abstract Id and a settable THandler handler property.
 */
namespace WebHostContext
{
    public abstract class OneComProviderBase<THandler>
    {
        public abstract string Id { get; }

        public THandler ZDxMessageHandler { get; set; }
    }
}
