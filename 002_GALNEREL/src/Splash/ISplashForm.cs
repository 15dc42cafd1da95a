/*
 * Lets code set a splash form's caption, status text and operation count.
 */
namespace Veldetec.GALNEREL.Common.Splash
{
    public interface ISplashForm 
    {
        void SetCaption(string caption);
        void SetStatusInfo(string NewStatusInfo);
        void SetOperationCount(int OperationNumber);
    }
}
