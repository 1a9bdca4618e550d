using System.Collections.Generic;
using Focus.ViewModels;
using Xunit;

namespace Focus.Tests
{
    public class FocusTests
    {
        [Fact]
        public void UsuarioAvisaSoQuandoMuda()
        {
            var vm = new DashboardViewModel();
            var avisos = new List<string>();
            vm.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);
            vm.Usuario = "Outro Nome";
            vm.Usuario = "Outro Nome";
            Assert.Equal(new[] { "Usuario" }, avisos);
        }
    }
}
