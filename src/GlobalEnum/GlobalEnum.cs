/*
 * Declares shared enumerations for facing direction, illnesses, negative and positive traits, and
 * vehicle types, all in one namespace. Several of these enums end with a SIZE member whose integer
 * value equals the number of members before it.
 */
using UnityEngine;  

namespace GlobalEnum
{
    public enum Facing 
    {
        UP,
        DOWN,
        LEFT,
        RIGHT
    }
    public enum Illness
    {
        White_Horse_Infection,
        Broken_Limb,
        Gunshot_Wound,
        Flu,
        Insomnia,
        Nausea,
        Incapacity,
        Lesions,
        Cold,
        /// <summary>
        /// SIZE is 9 here, so None, at 10, falls outside the counted range.
        /// </summary>
        SIZE,
        None
    }

    public enum NegativeTraits
    {
        Greedy,
        Handicapped,
        Sickly,
        Envious,
        Schizophrenic,
        Paranoid,
        Unquenchable_Thirst,
        Brittle,
        SIZE
    }

     public enum PositiveTraits
    {
        Cheerful,
        Friendly,
        Healthy,
        Cunning,
        Loyal,
        Good_Aim,
        Engineer,
        Medic,
        Camel,
        SIZE
    }

    public enum VehicleType
    {
        Car,
        Bus,
        Bike,
        SIZE
    }

}
