/*
 * Declares an empty mail class with only a parameterless constructor.
 */
namespace PELRILOR.Util
{
    public class SendMail
    {
        public SendMail()
        {
        }
    }
}
