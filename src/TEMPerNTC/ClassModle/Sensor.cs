namespace TEMPerNTC.ClassModle
{
    /// <summary>
    /// The last reading of the inner sensor in °C, with its maximum, minimum and average since the start or the last
    /// calibration, and the time it was read.
    /// </summary>
    public class Sensor
    {
        public double Temperature;
        public double TempMax;
        public double TempMin;
        public double TempAvg;
        public string Time;
    }
}
