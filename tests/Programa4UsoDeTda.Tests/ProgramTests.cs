/*
 * Runs the Programa4UsoDeTda entry point on scripted console input of ten names and heights, then
 * checks the captured report for the sixth player, average and tallest height.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace Programa4UsoDeTda.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ReporteMuestraJugadoresPromedioYMayor()
        {
            string[] Estaturas = { "1.5", "1.75", "1.25", "2", "1.5", "2.25", "1.75", "1.5", "1.25", "1.75" };
            string Entrada = "";
            for (int i = 0; i < 10; i++)
            {
                // Each player gives two lines, name then height; the heights sum to 16.5, so the
                // expected average is 1.65.
                Entrada = Entrada + "Jugador" + (i + 1) + "\n" + Estaturas[i] + "\n";
            }
            // Invariant culture makes the period the decimal separator for parsing and printing.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            StringWriter Salida = new StringWriter();
            Console.SetIn(new StringReader(Entrada));
            Console.SetOut(Salida);

            Assembly.Load("Programa4UsoDeTda").EntryPoint.Invoke(null, new object[] { new string[0] });

            string Reporte = Salida.ToString();
            Assert.Contains("Jugador 6: Jugador6, estatura 2.25", Reporte);
            Assert.Contains("Promedio de estatura: 1.65", Reporte);
            Assert.Contains("Estatura mayor: 2.25", Reporte);
        }
    }
}
