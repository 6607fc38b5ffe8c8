using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class CaracteristicasBL
    {
        public void RegistrarCaracteristicasProd(List<CaracteristicasProd> lista)
        {
            throw new NotImplementedException();
        }

        public void ActualizarCaracteristicasProd(List<CaracteristicasProd> lista)
        {
            throw new NotImplementedException();
        }

        public List<CaracteristicasProd> ObtenerCaracteristicasXprod(int idProducto)
        {
            throw new NotImplementedException();
        }

        public bool EliminarCaracteristica(int idCaracProd)
        {
            throw new NotImplementedException();
        }
    }
}
