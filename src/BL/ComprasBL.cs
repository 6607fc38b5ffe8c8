using System;
using System.Collections.Generic;
using System.Data;
using Dominio;

namespace BL
{
    public class ComprasBL
    {
        public string GenerarNroRegCompraXlibre(string Tipo)
        {
            throw new NotImplementedException();
        }

        public int guardarRegistroCompra(Compras reg, double BajarCaja)
        {
            throw new NotImplementedException();
        }

        public void ActualizarRegistroCompra(Compras reg, int idRegCompra, double BajarCaja)
        {
            throw new NotImplementedException();
        }

        public bool EliminarRegistroCompra(int idRegCompra, string DevolverCaja)
        {
            throw new NotImplementedException();
        }
    }
}
