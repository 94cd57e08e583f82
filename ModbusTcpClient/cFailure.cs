/// <summary>
/// Supplies a table of readable texts, where the text at each array index is the one whose trailing
/// comment carries that number, from "No error" at 0 to 74, followed by a final entry marked
/// default. The class has no other members. The table is a public instance field, so each new
/// cFailure gets its own array, which callers index directly. The class is declared outside the
/// ModbusTcpClient namespace, so it lives in the global namespace.
/// </summary>
class cFailure
{
    /// <summary>
    /// Indexes run from 0 to 75: seventy-five numbered texts plus the default entry at 75, giving
    /// 76 elements. Position is the lookup key, so inserting or removing a line shifts every later
    /// number, and the trailing comment numbers would then no longer match; adding a text directly
    /// before the default entry keeps existing indexes stable. An index below 0 or above 75 throws
    /// IndexOutOfRangeException, because C# arrays check their bounds. The field is neither
    /// readonly nor private, so any holder can replace the array or its elements.
    /// </summary>
    public string[] failureText =
    {
            "No error",														/* 0 */
		    "Software error",												/* 1 */
		    "Default parameter file invalid",								/* 2 */
		    "Internal communication error CPUs",							/* 3 */
		    "Non-permitted hardware",										/* 4 */
		    "Zero angle determination",										/* 5 */
		    "Encoder",														/* 6 */
		    "Limit switch positive",										/* 7 */
		    "Limit switch negative",										/* 8 */
		    "Offset determination for current measurement",					/* 9 */
		    "Internal communication error ASIC",							/* 10 */
		    "Parameter file invalid",										/* 11 */
		    "Firmware update execution error",								/* 12 */
		    "Overcurrent",													/* 13 */
		    "I²t malfunction motor",									/* 14 */
		    "PN hardware error interface",									/* 15 */
		    "Both limit switches active",									/* 16 */
		    "Softwarelimit positive",										/* 17 */
		    "Softwarelimit negative",										/* 18 */
		    "Positive direction locked",									/* 19 */
		    "Negative direction locked",									/* 20 */
		    "Output stage temperature exceeded",							/* 21 */
		    "Output stage temperature too low",								/* 22 */
		    "Logic voltage exceeded",										/* 23 */
		    "Logic voltage too low",										/* 24 */
		    "Temperature LM-CPU",											/* 25 */
		    "Intermediate circuit voltage exceeded",						/* 26 */
		    "Intermediate circuit voltage too low",							/* 27 */
		    "CAN Node Guarding, FB has master control",						/* 28 */
		    "CAN bus comm. stopped by master, FB has master control",		/* 29 */
		    "PN network error",												/* 30 */
		    "PN communication error",										/* 31 */
            "FHPP+ incorrect parameterisation",                             /* 32 */
            "FHPP+ incorrect value",                                       /* 33 */
            "Homing",                                                       /* 34 */
            "No index pulse found",                                         /* 35 */
            "Drive function is not supported in open-loop operation",       /* 36 */
            "Path calculation",                                             /* 37 */
            "CAN fieldbus parameters missing",                              /* 38 */ 
            "Save parameters",                                              /* 39 */
            "Homing required",                                              /* 40 */ 
            "Target position behind negative software end position",        /* 41 */
            "Target position behind positive software end position",        /* 42 */
            "Firmware update, invalid firmware",                            /* 43 */
            "FHPP incorrect record number",                                 /* 44 */ 
            "I²t warning motor",                                      /* 45 */
            "Index pulse too close on proximity sensor",                    /* 46 */
            "Following error",                                              /* 47 */
            "Extern stop",                                                  /* 48 */
            "CVE connection",                                               /* 49 */
            "FCT connection with master control",                           /* 50 */
            "Output stage temperature warning",                             /* 51 */
            "Safe Torque Off (STO)",                                        /* 52 */
            "CAN Node Guarding, FB does not have master control",           /* 53 */ 
            "CAN bus comm. stopped by master, FB does not have master control", /* 54 */
            "Standstill monitoring",                                        /* 55 */
            "Parameter file access",                                        /* 56 */
            "Trace warning",                                                 /* 57 */
            "Homing Timeout",                                               /* 58 */
            "Homing method invalid",                                        /* 59 */
            "Two edges in one cycle",                                       /* 60 */
            "Start-up event",                                               /* 61 */
            "Diagnostic memory",                                             /* 62 */
            "Record invalid",                                                /* 63 */
            "Last Teaching not successful",                                  /* 64 */
            "System reset",                                                  /* 65 */
            "Saving address data not possible",                               /* 66 */
            "FCT connection without master control",                          /* 67 */
            "Parameter file not compatible with firmware",                    /* 68 */
            "IO-Link system error",                                           /* 69 */
            "IO-Link communication error",                                    /* 70 */
		    "Modbus connection with master control",						/* 71 */
		    "Modbus connection without master control",						/* 72 */
		    "CAN message overflow",											/* 73 */
		    "Safe Torque Off (STO) discrepancy time ",						/* 74 */
		    ""                                                              /* default */
        };

}
