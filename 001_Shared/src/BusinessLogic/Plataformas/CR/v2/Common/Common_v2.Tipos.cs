namespace Shared.BusinessLogic.Plataformas.CR.v2.Common {

    // The simple types of the common schema that come after t_cod_amort_cuota in alphabetical order,
    // which Common_v2.cs lacks. Their value lists are not in the repository and no code sets or
    // reads a value of them, so each is declared without members.

    [System.SerializableAttribute()]
    public enum t_cod_producto {
    }

    [System.SerializableAttribute()]
    public enum t_cod_tipo_uso {
    }

    [System.SerializableAttribute()]
    public enum t_firmaOTP {
    }

    [System.SerializableAttribute()]
    public enum t_idUsu {
    }

    [System.SerializableAttribute()]
    public enum t_ind_activacion {
    }

    [System.SerializableAttribute()]
    public enum t_indica01 {
    }

    [System.SerializableAttribute()]
    public enum t_tipo_accion {
    }

    [System.SerializableAttribute()]
    public enum t_tipo_acto {
    }

    [System.SerializableAttribute()]
    public enum t_tipo_sol {
    }

    [System.SerializableAttribute()]
    public enum t_tipo_tramitacion {
    }

    [System.SerializableAttribute()]
    public enum t_valor_respuesta {
    }
}
