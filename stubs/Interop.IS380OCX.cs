// Stand-in for the OCX's type library Interop.IS380OCX.dll (Windows only).
namespace IS380OCX {
    public interface __IS380 {
        void EncodeWaiting();
        void CardDataChanged();
    }
    public class IS380Class {
    }
}
