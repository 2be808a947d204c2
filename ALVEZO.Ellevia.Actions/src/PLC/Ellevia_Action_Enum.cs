namespace ALVEZO.Ellevia.PLC
{
    #region Enums

    public enum EGCoreActions : int
    {
        // Streaming Server API dynamic defines

        #region Begin of Action Definition START
        //=== Begin of Action Definition START ===//

        // Action defines

        //=== End of Action Definition START ===//
        #endregion Begin of Action Definition START

        #region Action Definition for ActionEnum
        //=== Action Definition for ActionEnum START ===//

        // Action defines

        //=== Action Definition for ActionEnum END ===//
        #endregion Action Definition for ActionEnum

        #region END of Action Definition
        //=== END of Action Definition ===//
        #endregion END of Action Definition
    }

    public enum EGCoreActionClasses : int
    {
        acNone,

        #region ActionClass Definition
        //=== ActionClass Definition START ===//

        // ActionClass defines
        acGenerics = 1,
        acSecurity = 2,
        acFilter = 3,
        acMedia = 4,
        acPlc = 5,
        acGDW = 6,
        acGcore = 7,
        acCore = 8,
        acSignalGenerator = 9,
        acNetzgewitter = 10,
        acIpObjekt = 11,
        acOnvifCamara = 12,
        acCidsNetiPorts = 13,
        acGdw2 = 14,
        acComLogicalPorts = 15,

        //=== ActionClass Definition END ===//
        #endregion ActionClass Definition

        #region END of ActionClass Definition
        //=== END of ActionClass Definition ===//
        acMax
        #endregion END of ActionClass Definition
    }

    public enum EGCoreVariableType: uint
    {
        #region VariableType Definition
        //=== VariableType Definition START ===//

        // Variable Type defines
        vtUnknown = 1,
        vtInt2U = 2,
        vtInt4U = 3,
        vtInt8U = 4,
        vtInt2S = 5,
        vtInt4S = 6,
        vtInt8S = 7,
        vtFloat = 8,
        vtVarString = 9,
        vtTimeDate = 10,
        vtInt1BeCB = 11,
        vtInt2BeRB = 12,
        vtInt4BeRB = 13,
        vtInt8BeRB = 14,
        vtInt2BeCB = 15,
        vtInt4BeCB = 16,
        vtInt8BeCB = 17,
        vtFloatBeRB = 18,
        vtChar = 19,
        vtBoolean = 20,
        vtIPAddress = 21,
        vtEnum = 22,
        vtSimpleString = 23,

        //=== VariableType Definition END ===//
        #endregion VariableType Definition

        #region END of VariableType Definition
        //=== END of VariableType Definition ===//
        vtMax
        #endregion END of VariableType Definition
    }

    #endregion Enums
}
