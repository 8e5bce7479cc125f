namespace ScanToStore
{
    /*
    * GOOD_BLEEP : strong bleep to signify a good strong label swipe was recorded
    * ERROR_BLEEP_1 : bleep with an echo effect
    * ERROR_BLEEP_4 : 2 bleeps with an echo effect
    * ERROR_WARBLE : long duration error signal
    * SWEEP_UP : rapid increase in frequency of a beep
    * SWEEP_DOWN : rapid decrease in beep frequency
    * NEW_MSG : standard sound for a new message - used for silencing and printing out
    * SIREN_1 : siren noise
    * >> The following sounds are distinct square waves with varying amplitudes and frequencies
    * BEEP_2400_070 : 2400Hz with 30% amplitude and 70ms duration
    * BEEP_2400_130 : 2400Hz with 30% amplitude and 130ms duration
    * BEEP_2600_070 : 2600Hz with 30% amplitude and 70ms duration
    * BEEP_2600_130 : 2600Hz with 30% amplitude and 130ms duration
    * BEEP_3600_070 : 3600Hz with 30% amplitude and 70ms duration
    * BEEP_3600_130 : 3600Hz with 30% amplitude and 130ms duration
    */
    public enum Sounds
    {
        GOOD_BLEEP,
        ERROR_BLEEP_1,
        ERROR_BLEEP_4,
        ERROR_WARBLE,
        SWEEP_UP,
        SWEEP_DOWN,
        NEW_MSG,
        SIREN_1,

        BEEP_2400_070,
        BEEP_2400_130,
        BEEP_2600_070,
        BEEP_2600_130,
        BEEP_3600_070,
        BEEP_3600_130
    }

    public interface ISound
    {
        void Beep(Sounds sound);
    }
}
