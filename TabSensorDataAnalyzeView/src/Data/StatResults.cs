/*
 * Groups a t statistic, an F statistic and a t critical value as settable doubles; nothing here
 * computes or checks them, so callers fill and read them directly.
 */
namespace TabSensorDataAnalyzeView.Data
{
    public class StatResults
    {
        /// <summary>
        /// Each backing field reads as 0.0 until set, so an unset result cannot be told apart from
        /// a real zero.
        /// </summary>
        private double t_Stat;
        /// <summary>
        /// t值
        /// </summary>
        public double T_Stat
        {
            get { return t_Stat; }
            set { t_Stat = value; }
        }

        private double f_Stat;
        /// <summary>
        /// F值
        /// </summary>
        public double F_Stat
        {
            get { return f_Stat; }
            set { f_Stat = value; }
        }

        private double t_Tr;
        /// <summary>
        /// t临界值
        /// </summary>
        public double T_Tr
        {
            get { return t_Tr; }
            set { t_Tr = value; }
        }
    }
}
