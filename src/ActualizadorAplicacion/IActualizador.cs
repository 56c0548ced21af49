/*
 * Members a host program exposes so Actualizador can find its manifest entry, compare versions,
 * replace its executable and own dialogs.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ActualizadorAplicacion
{
    public interface IActualizador
    {
        string ApplicationName { get; }
        string ApplicationID { get; }
        Assembly ApplicationAssembly { get; }
        Icon ApplicationIcon { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
    }
}
