/*
 * Declares a void callback signature that receives a single string value.
 */
namespace evrito
{
    public delegate void SetClientNameToStatusLabelDelegate(string clientName);
}
