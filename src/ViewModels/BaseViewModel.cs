/*
 * Base for view models: SetProperty stores a new value and raises PropertyChanged, named after the
 * calling property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Focus.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T campo, T valor, [CallerMemberName] string propriedade = null)
        {
            // Equal values, including two nulls, return false without notifying, so repeated
            // assignments notify once.
            if (Equals(campo, valor))
                return false;
            campo = valor;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
            return true;
        }
    }
}
