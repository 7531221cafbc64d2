namespace General.Core.Resources {
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // Esta clase fue generada automáticamente por la clase StronglyTypedResourceBuilder
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class LanguageStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LanguageStrings() {
        }
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("General.Core.Resources.LanguageStrings", typeof(LanguageStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Reemplaza la propiedad CurrentUICulture del subproceso actual para todas las
        ///   búsquedas de recursos mediante esta clase de recurso fuertemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Asignar.
        /// </summary>
        public static string BUTTON_ASSIGN {
            get {
                return ResourceManager.GetString("BUTTON_ASSIGN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Atrás.
        /// </summary>
        public static string BUTTON_BACK {
            get {
                return ResourceManager.GetString("BUTTON_BACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Servicios Cloud de Bentley.
        /// </summary>
        public static string BUTTON_BENTLEY_CLOUD_SERVICES {
            get {
                return ResourceManager.GetString("BUTTON_BENTLEY_CLOUD_SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Examinar.
        /// </summary>
        public static string BUTTON_BROWSE {
            get {
                return ResourceManager.GetString("BUTTON_BROWSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Reportar errores.
        /// </summary>
        public static string BUTTON_BUG_REPORT {
            get {
                return ResourceManager.GetString("BUTTON_BUG_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        public static string BUTTON_CANCEL {
            get {
                return ResourceManager.GetString("BUTTON_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Exportar.
        /// </summary>
        public static string BUTTON_EXPORT {
            get {
                return ResourceManager.GetString("BUTTON_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Importar.
        /// </summary>
        public static string BUTTON_IMPORT {
            get {
                return ResourceManager.GetString("BUTTON_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ISM.
        /// </summary>
        public static string BUTTON_ISM {
            get {
                return ResourceManager.GetString("BUTTON_ISM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nuevo.
        /// </summary>
        public static string BUTTON_NEW {
            get {
                return ResourceManager.GetString("BUTTON_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aceptar.
        /// </summary>
        public static string BUTTON_OK {
            get {
                return ResourceManager.GetString("BUTTON_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Abrir.
        /// </summary>
        public static string BUTTON_OPEN {
            get {
                return ResourceManager.GetString("BUTTON_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Opciones.
        /// </summary>
        public static string BUTTON_OPTIONS {
            get {
                return ResourceManager.GetString("BUTTON_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Imprimir.
        /// </summary>
        public static string BUTTON_PRINT {
            get {
                return ResourceManager.GetString("BUTTON_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Guardar.
        /// </summary>
        public static string BUTTON_SAVE {
            get {
                return ResourceManager.GetString("BUTTON_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Guardar como.
        /// </summary>
        public static string BUTTON_SAVEAS {
            get {
                return ResourceManager.GetString("BUTTON_SAVEAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mantener relación de aspecto.
        /// </summary>
        public static string CHECKBOX_MANTAINASPECTRATIO {
            get {
                return ResourceManager.GetString("CHECKBOX_MANTAINASPECTRATIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe el Nombre de Columna {0}.
        /// </summary>
        public static string ERROR_ALREDY_EXIST_COLUMNNAME {
            get {
                return ResourceManager.GetString("ERROR_ALREDY_EXIST_COLUMNNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error en la tarea en segundo planox{0}.
        /// </summary>
        public static string ERROR_BACKGROUND_TASK_ERROR {
            get {
                return ResourceManager.GetString("ERROR_BACKGROUND_TASK_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La cache debe estar abierta antes de hacer una operacion PUT.
        /// </summary>
        public static string ERROR_CACHE_MUST_BE_OPENED_BEFORE_PUT {
            get {
                return ResourceManager.GetString("ERROR_CACHE_MUST_BE_OPENED_BEFORE_PUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error DataRepository, el identificador {0} ya se existe.
        /// </summary>
        public static string ERROR_DATA_REPOSITORY_DUPLICATED_ID {
            get {
                return ResourceManager.GetString("ERROR_DATA_REPOSITORY_DUPLICATED_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se permiten nombres de columna vacios.
        /// </summary>
        public static string ERROR_EMPTY_COLUMNNAME {
            get {
                return ResourceManager.GetString("ERROR_EMPTY_COLUMNNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Uso incorrecto de un diccionario de enum.
        /// </summary>
        public static string ERROR_ENUM_DICTIONARY {
            get {
                return ResourceManager.GetString("ERROR_ENUM_DICTIONARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ValidateUnits no se puede ejecutar en ecuaciones.
        ///Usar ParseEquation.Evaluate en su lugar.
        /// </summary>
        public static string ERROR_EQUATION_IN_VALIDATE_UNITS {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_IN_VALIDATE_UNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta un operando para el operador: {0}.
        /// </summary>
        public static string ERROR_EQUATION_MISSING_OPERAND {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_MISSING_OPERAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La ecuación mezcla varios tipos de unidades o valores en anotaciones de sistema de unidades.
        ///Anotaciones recomendadas: addNegligibleFloat, additiveFloat, divFormulaFloat, 
        ///mulFormulaFloat, natural, noControl, negation, powFormulaFloa y powFormulaFloat..
        /// </summary>
        public static string ERROR_EQUATION_MIXED_UNITS {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_MIXED_UNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se encontró algo que no es posible tratar como un operador: &apos;{0}&apos;.
        /// </summary>
        public static string ERROR_EQUATION_NOT_AN_OPERATOR {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_NOT_AN_OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Problemas al parsear una ecuación: {0} precede a un {1}.
        /// </summary>
        public static string ERROR_EQUATION_PARSE {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_PARSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se conocen las unidades asignadas a la variable: &quot;{0}&quot;.
        /// </summary>
        public static string ERROR_EQUATION_UNKNOWN_UNITS {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_UNKNOWN_UNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se reconoce o no se le ha asignado un valor a la variable: &apos;{0}&apos;.
        /// </summary>
        public static string ERROR_EQUATION_UNKNOWN_VARIABLE {
            get {
                return ResourceManager.GetString("ERROR_EQUATION_UNKNOWN_VARIABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La combinación de operandos en esta operación provocará desbordamiento en los valores UnitConstants. Se recomienda el uso de un sistema de unidades equidimensionales..
        /// </summary>
        public static string ERROR_FLOAT_UNIT_OPERATION_OUT_OF_BOUNDS {
            get {
                return ResourceManager.GetString("ERROR_FLOAT_UNIT_OPERATION_OUT_OF_BOUNDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Las unidades del operando inválido no coinciden con las del operando válido: {0} lineal.
        /// </summary>
        public static string ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH {
            get {
                return ResourceManager.GetString("ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo de datos incorrecto para la propiedad {0}.
        /// </summary>
        public static string ERROR_INVALID_DATA_TYPE {
            get {
                return ResourceManager.GetString("ERROR_INVALID_DATA_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pueden usar la multiplicación o división parcial en un FloatUnit. Las operaciones aditivas pueden ser relativas o absolutas..
        /// </summary>
        public static string ERROR_INVALID_FLOAT_UNIT_OPERATION {
            get {
                return ResourceManager.GetString("ERROR_INVALID_FLOAT_UNIT_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo flotante no válido: {0}.
        /// </summary>
        public static string ERROR_INVALID_FLOATING_POINT_TYPE {
            get {
                return ResourceManager.GetString("ERROR_INVALID_FLOATING_POINT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Atributo de tipo FloatUnit incorrecto para la propiedad {0}.
        /// </summary>
        public static string ERROR_INVALID_FLOATUNIT {
            get {
                return ResourceManager.GetString("ERROR_INVALID_FLOATUNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La columna {0} ({1}) debe tener varias unidades.
        /// </summary>
        public static string ERROR_INVALID_FLOATUNIT_WHITUNITS {
            get {
                return ResourceManager.GetString("ERROR_INVALID_FLOATUNIT_WHITUNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La columna {0} ({1}) debe tener una unidad existente.
        /// </summary>
        public static string ERROR_INVALID_FLOATUNIT_WHITUNITS_UNEXISTING {
            get {
                return ResourceManager.GetString("ERROR_INVALID_FLOATUNIT_WHITUNITS_UNEXISTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El valor del identificador no es válido: {0}.
        /// </summary>
        public static string ERROR_INVALID_ID_VALUE {
            get {
                return ResourceManager.GetString("ERROR_INVALID_ID_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rango entero no válido.
        /// </summary>
        public static string ERROR_INVALID_INTEGER_RANGE {
            get {
                return ResourceManager.GetString("ERROR_INVALID_INTEGER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo entero incorrecto para la propiedad {0}.
        /// </summary>
        public static string ERROR_INVALID_INTEGER_TYPE {
            get {
                return ResourceManager.GetString("ERROR_INVALID_INTEGER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo entero sin signo incorrecto para la propiedad {0}.
        /// </summary>
        public static string ERROR_INVALID_UNSIGNED_INTEGER_TYPE {
            get {
                return ResourceManager.GetString("ERROR_INVALID_UNSIGNED_INTEGER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Elemento sin cache.
        /// </summary>
        public static string ERROR_ITEM_NOT_IN_CACHE {
            get {
                return ResourceManager.GetString("ERROR_ITEM_NOT_IN_CACHE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La clave: {0} no existe en el diccionario enumerado.
        /// </summary>
        public static string ERROR_KEY_DOESNOTEXISTS_IN_DICTIONARYLIST {
            get {
                return ResourceManager.GetString("ERROR_KEY_DOESNOTEXISTS_IN_DICTIONARYLIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La tabla solo puede tener un registro.
        /// </summary>
        public static string ERROR_TABLE_ONE_REGISTRY {
            get {
                return ResourceManager.GetString("ERROR_TABLE_ONE_REGISTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La cadena finalizó sin terminar una expresión de corchete o del nombre de la unidad..
        /// </summary>
        public static string ERROR_UNFINISHED_STRING {
            get {
                return ResourceManager.GetString("ERROR_UNFINISHED_STRING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La cadena se cerró antes de terminar el nombre de una unidad, prefijo o exponente.
        /// </summary>
        public static string ERROR_UNFINISHED_UNIT {
            get {
                return ResourceManager.GetString("ERROR_UNFINISHED_UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo de propiedad desconocido: {0}.
        /// </summary>
        public static string ERROR_UNKNOWN_PROPERTY_TYPE {
            get {
                return ResourceManager.GetString("ERROR_UNKNOWN_PROPERTY_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo desconocido.
        /// </summary>
        public static string ERROR_UNKNOWN_TYPE {
            get {
                return ResourceManager.GetString("ERROR_UNKNOWN_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pueden devolver los valores de las claves porque no se ha asignado ningún valor en el enum seleccionado..
        /// </summary>
        public static string ERROR_VALUE_WAS_NOT_ASSIGNED_ENUM {
            get {
                return ResourceManager.GetString("ERROR_VALUE_WAS_NOT_ASSIGNED_ENUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ordenado por.
        ///
        ///.
        /// </summary>
        public static string LABEL_ARRANGED_BY {
            get {
                return ResourceManager.GetString("LABEL_ARRANGED_BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelando.
        /// </summary>
        public static string LABEL_CANCELLING {
            get {
                return ResourceManager.GetString("LABEL_CANCELLING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Predeterminado.
        ///
        ///.
        /// </summary>
        public static string LABEL_DEFAULT {
            get {
                return ResourceManager.GetString("LABEL_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No volver a mostrar.
        /// </summary>
        public static string LABEL_DONTSHOWAGAIN {
            get {
                return ResourceManager.GetString("LABEL_DONTSHOWAGAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error.
        ///
        ///.
        /// </summary>
        public static string LABEL_ERROR {
            get {
                return ResourceManager.GetString("LABEL_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nombre de archivo.
        /// </summary>
        public static string LABEL_FILENAME {
            get {
                return ResourceManager.GetString("LABEL_FILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Grupo.
        ///
        ///.
        /// </summary>
        public static string LABEL_GROUP {
            get {
                return ResourceManager.GetString("LABEL_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ocultar ayuda.
        /// </summary>
        public static string LABEL_HIDE_HELP {
            get {
                return ResourceManager.GetString("LABEL_HIDE_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Horizontal.
        /// </summary>
        public static string LABEL_HORIZONTAL {
            get {
                return ResourceManager.GetString("LABEL_HORIZONTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información.
        ///
        ///.
        /// </summary>
        public static string LABEL_INFO {
            get {
                return ResourceManager.GetString("LABEL_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Diagrama del Esfuerzo en las Barras.
        /// </summary>
        public static string LABEL_MEMBER_FORCES_DIAGRAM {
            get {
                return ResourceManager.GetString("LABEL_MEMBER_FORCES_DIAGRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ha ocurrido un Error.
        /// </summary>
        public static string LABEL_MESSAGE_ISM_ERROR {
            get {
                return ResourceManager.GetString("LABEL_MESSAGE_ISM_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Sincronización realizada con éxito.
        /// </summary>
        public static string LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL {
            get {
                return ResourceManager.GetString("LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mensajes.
        ///
        ///.
        /// </summary>
        public static string LABEL_MESSAGES {
            get {
                return ResourceManager.GetString("LABEL_MESSAGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nombre.
        /// </summary>
        public static string LABEL_NAME {
            get {
                return ResourceManager.GetString("LABEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ningún dato que mostrar.
        /// </summary>
        public static string LABEL_NO_DATA_TO_SHOW {
            get {
                return ResourceManager.GetString("LABEL_NO_DATA_TO_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Sin propiedades seleccionadas.
        ///
        ///.
        /// </summary>
        public static string LABEL_NO_PROPERTIES {
            get {
                return ResourceManager.GetString("LABEL_NO_PROPERTIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Optimizable.
        ///
        ///.
        /// </summary>
        public static string LABEL_OPTIMIZABLE {
            get {
                return ResourceManager.GetString("LABEL_OPTIMIZABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Propiedades.
        /// </summary>
        public static string LABEL_PROPERTIES {
            get {
                return ResourceManager.GetString("LABEL_PROPERTIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nombre de la propiedad.
        /// </summary>
        public static string LABEL_PROPERTY_NAME {
            get {
                return ResourceManager.GetString("LABEL_PROPERTY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Redimensionar por.
        ///
        ///.
        /// </summary>
        public static string LABEL_RESIZEBY {
            get {
                return ResourceManager.GetString("LABEL_RESIZEBY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Buscar.
        ///
        ///.
        /// </summary>
        public static string LABEL_SEARCH {
            get {
                return ResourceManager.GetString("LABEL_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Selección de opciones.
        ///
        ///.
        /// </summary>
        public static string LABEL_SELECTION_OPTIONS {
            get {
                return ResourceManager.GetString("LABEL_SELECTION_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mostrar ayuda.
        /// </summary>
        public static string LABEL_SHOW_HELP {
            get {
                return ResourceManager.GetString("LABEL_SHOW_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mostrando artículos.
        /// </summary>
        public static string LABEL_SHOWINGITEMS {
            get {
                return ResourceManager.GetString("LABEL_SHOWINGITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Hora de inicio.
        /// </summary>
        public static string LABEL_START_TIME {
            get {
                return ResourceManager.GetString("LABEL_START_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo transcurrido.
        /// </summary>
        public static string LABEL_TIME_ELAPSED {
            get {
                return ResourceManager.GetString("LABEL_TIME_ELAPSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a artículos totales.
        /// </summary>
        public static string LABEL_TOTALITEMS {
            get {
                return ResourceManager.GetString("LABEL_TOTALITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nombre del valor.
        ///
        ///.
        /// </summary>
        public static string LABEL_VALUE_NAME {
            get {
                return ResourceManager.GetString("LABEL_VALUE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Varios.
        /// </summary>
        public static string LABEL_VARIOUS {
            get {
                return ResourceManager.GetString("LABEL_VARIOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vertical.
        /// </summary>
        public static string LABEL_VERTICAL {
            get {
                return ResourceManager.GetString("LABEL_VERTICAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Alerta.
        ///
        ///.
        /// </summary>
        public static string LABEL_WARNING {
            get {
                return ResourceManager.GetString("LABEL_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Hoja de cálculo.
        /// </summary>
        public static string LABEL_WORKSHEET {
            get {
                return ResourceManager.GetString("LABEL_WORKSHEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ajustar el ancho de todas las columnas.
        /// </summary>
        public static string MENUITEM_ADJUST_ALL_COLUMNS_WIDTH {
            get {
                return ResourceManager.GetString("MENUITEM_ADJUST_ALL_COLUMNS_WIDTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ajustar el ancho de las columnas.
        /// </summary>
        public static string MENUITEM_ADJUST_COLUMNS_WIDTH {
            get {
                return ResourceManager.GetString("MENUITEM_ADJUST_COLUMNS_WIDTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Borrar todos los datos.
        /// </summary>
        public static string MENUITEM_CLEAR_ALL_DATA {
            get {
                return ResourceManager.GetString("MENUITEM_CLEAR_ALL_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Copiar.
        /// </summary>
        public static string MENUITEM_COPY {
            get {
                return ResourceManager.GetString("MENUITEM_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cortar.
        /// </summary>
        public static string MENUITEM_CUT {
            get {
                return ResourceManager.GetString("MENUITEM_CUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Borrar los datos de la selección.
        /// </summary>
        public static string MENUITEM_DELETE_SELECTION_DATA {
            get {
                return ResourceManager.GetString("MENUITEM_DELETE_SELECTION_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellenar todo con un valor de un cursor.
        /// </summary>
        public static string MENUITEM_FILL_ALL_WITH_CURSOR_VALUE {
            get {
                return ResourceManager.GetString("MENUITEM_FILL_ALL_WITH_CURSOR_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellenar selección de la columna actual con la selección de la hoja d cálculo del diseño.
        /// </summary>
        public static string MENUITEM_FILL_CURRENT_COLUMN_DESIGN_SELECTION {
            get {
                return ResourceManager.GetString("MENUITEM_FILL_CURRENT_COLUMN_DESIGN_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellenar el bloque de selección de la columna actual con un valor de un cursor.
        /// </summary>
        public static string MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE {
            get {
                return ResourceManager.GetString("MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellenar la columna actual con un valor de un cursor.
        /// </summary>
        public static string MENUITEM_FILL_CURRENT_COLUMN_WITH_CURSOR_VALUE {
            get {
                return ResourceManager.GetString("MENUITEM_FILL_CURRENT_COLUMN_WITH_CURSOR_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellenar selección con un valor de un cursor.
        /// </summary>
        public static string MENUITEM_FILL_SELECTED_WITH_CURSOR_VALUE {
            get {
                return ResourceManager.GetString("MENUITEM_FILL_SELECTED_WITH_CURSOR_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Filtrar por la posición del cursor.
        /// </summary>
        public static string MENUITEM_FILTER_BY_CURSOR_POSITION {
            get {
                return ResourceManager.GetString("MENUITEM_FILTER_BY_CURSOR_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Operaciones matemáticas.
        /// </summary>
        public static string MENUITEM_MATHEMATICALOPERATIONS {
            get {
                return ResourceManager.GetString("MENUITEM_MATHEMATICALOPERATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pegar.
        /// </summary>
        public static string MENUITEM_PASTE {
            get {
                return ResourceManager.GetString("MENUITEM_PASTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rechazar elementos seleccionados.
        /// </summary>
        public static string MENUITEM_REJECT_ACTION_SELECTED_ROWS {
            get {
                return ResourceManager.GetString("MENUITEM_REJECT_ACTION_SELECTED_ROWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar los elementos resaltados.
        /// </summary>
        public static string MENUITEM_SELECT_HIGHLIGHTED {
            get {
                return ResourceManager.GetString("MENUITEM_SELECT_HIGHLIGHTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ordenar por índice.
        /// </summary>
        public static string MENUITEM_SORT_BY_INDEX {
            get {
                return ResourceManager.GetString("MENUITEM_SORT_BY_INDEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Porcentaje.
        /// </summary>
        public static string RADIO_PERCENTAGE {
            get {
                return ResourceManager.GetString("RADIO_PERCENTAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pixeles.
        /// </summary>
        public static string RADIO_PIXELS {
            get {
                return ResourceManager.GetString("RADIO_PIXELS", resourceCulture);
            }
        }
        
        public static string test {
            get {
                return ResourceManager.GetString("test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista de Análisis.
        /// </summary>
        public static string TITLE_ANALYSIS_VIEW {
            get {
                return ResourceManager.GetString("TITLE_ANALYSIS_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a NÚMERO.
        /// </summary>
        public static string TITLE_COUNT {
            get {
                return ResourceManager.GetString("TITLE_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error.
        ///
        ///.
        /// </summary>
        public static string TITLE_ERROR {
            get {
                return ResourceManager.GetString("TITLE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Archivo.
        /// </summary>
        public static string TITLE_FILE {
            get {
                return ResourceManager.GetString("TITLE_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información del archivo.
        /// </summary>
        public static string TITLE_FILE_INFORMATION {
            get {
                return ResourceManager.GetString("TITLE_FILE_INFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Alta.
        /// </summary>
        public static string TITLE_HIGH {
            get {
                return ResourceManager.GetString("TITLE_HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información del modelo.
        /// </summary>
        public static string TITLE_MODEL_INFORMATION {
            get {
                return ResourceManager.GetString("TITLE_MODEL_INFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información de objetos seleccionados.
        /// </summary>
        public static string TITLE_SELECTED_OBJECTS_INFO {
            get {
                return ResourceManager.GetString("TITLE_SELECTED_OBJECTS_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Herramientas de selección.
        /// </summary>
        public static string TITLE_SELECTION_TOOLS {
            get {
                return ResourceManager.GetString("TITLE_SELECTION_TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cambiar a vista de Análisis.
        /// </summary>
        public static string TOOLTIP_ANALYSIS_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_ANALYSIS_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Servicios Cloud de Bentley.
        /// </summary>
        public static string TOOLTIP_BENTLEY_CLOUD_SERVICES {
            get {
                return ResourceManager.GetString("TOOLTIP_BENTLEY_CLOUD_SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Reportar errores.
        /// </summary>
        public static string TOOLTIP_BUG_REPORT {
            get {
                return ResourceManager.GetString("TOOLTIP_BUG_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Eliminar.
        /// </summary>
        public static string TOOLTIP_CLEAR {
            get {
                return ResourceManager.GetString("TOOLTIP_CLEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Copiar.
        /// </summary>
        public static string TOOLTIP_COPY {
            get {
                return ResourceManager.GetString("TOOLTIP_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Exportar.
        /// </summary>
        public static string TOOLTIP_EXPORT {
            get {
                return ResourceManager.GetString("TOOLTIP_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista de ayuda.
        /// </summary>
        public static string TOOLTIP_HELP {
            get {
                return ResourceManager.GetString("TOOLTIP_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Importar.
        /// </summary>
        public static string TOOLTIP_IMPORT {
            get {
                return ResourceManager.GetString("TOOLTIP_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información.
        ///
        ///Muestra la vista de información.
        /// </summary>
        public static string TOOLTIP_INFO {
            get {
                return ResourceManager.GetString("TOOLTIP_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Invertir vista.
        /// </summary>
        public static string TOOLTIP_INVERT_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_INVERT_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ISM sincronización a.
        /// </summary>
        public static string TOOLTIP_ISM_SYNC_TO {
            get {
                return ResourceManager.GetString("TOOLTIP_ISM_SYNC_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ocultar objeto seleccionado.
        /// </summary>
        public static string TOOLTIP_MODEL_HIDE_SELECTED {
            get {
                return ResourceManager.GetString("TOOLTIP_MODEL_HIDE_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar todo.
        /// </summary>
        public static string TOOLTIP_MODEL_SELECT_ALL {
            get {
                return ResourceManager.GetString("TOOLTIP_MODEL_SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Invertir selección.
        /// </summary>
        public static string TOOLTIP_MODEL_SELECTION_INVERT {
            get {
                return ResourceManager.GetString("TOOLTIP_MODEL_SELECTION_INVERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Deseleccionar.
        /// </summary>
        public static string TOOLTIP_MODEL_UNSELECT_ALL {
            get {
                return ResourceManager.GetString("TOOLTIP_MODEL_UNSELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Proyecto nuevo.
        /// </summary>
        public static string TOOLTIP_NEW_PROJECT {
            get {
                return ResourceManager.GetString("TOOLTIP_NEW_PROJECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Abrir proyecto.
        /// </summary>
        public static string TOOLTIP_OPEN_PROJECT {
            get {
                return ResourceManager.GetString("TOOLTIP_OPEN_PROJECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Opciones.
        /// </summary>
        public static string TOOLTIP_OPTIONS {
            get {
                return ResourceManager.GetString("TOOLTIP_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Perspectiva.
        /// </summary>
        public static string TOOLTIP_PERSPECTIVE {
            get {
                return ResourceManager.GetString("TOOLTIP_PERSPECTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Perspectiva desactivada.
        /// </summary>
        public static string TOOLTIP_PERSPECTIVE_OFF {
            get {
                return ResourceManager.GetString("TOOLTIP_PERSPECTIVE_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Perspectiva activada.
        /// </summary>
        public static string TOOLTIP_PERSPECTIVE_ON {
            get {
                return ResourceManager.GetString("TOOLTIP_PERSPECTIVE_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista previa de impresión y selección de impresora.
        /// </summary>
        public static string TOOLTIP_PRINT {
            get {
                return ResourceManager.GetString("TOOLTIP_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Guardar proyecto.
        /// </summary>
        public static string TOOLTIP_SAVE_PROJECT {
            get {
                return ResourceManager.GetString("TOOLTIP_SAVE_PROJECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Guardar proyecto como....
        /// </summary>
        public static string TOOLTIP_SAVEAS_PROJECT {
            get {
                return ResourceManager.GetString("TOOLTIP_SAVEAS_PROJECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ver información de los objetos seleccionados.
        /// </summary>
        public static string TOOLTIP_SELECTED_OBJECTS_INFO {
            get {
                return ResourceManager.GetString("TOOLTIP_SELECTED_OBJECTS_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista posterior.
        /// </summary>
        public static string TOOLTIP_SWITCH_TO_BACK_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_SWITCH_TO_BACK_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista inferior.
        /// </summary>
        public static string TOOLTIP_SWITCH_TO_BOTTOM_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_SWITCH_TO_BOTTOM_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista frontal.
        /// </summary>
        public static string TOOLTIP_SWITCH_TO_FRONT_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_SWITCH_TO_FRONT_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista isométrica.
        /// </summary>
        public static string TOOLTIP_SWITCH_TO_ISOMETRIC_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_SWITCH_TO_ISOMETRIC_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista lateral.
        /// </summary>
        public static string TOOLTIP_SWITCH_TO_LATERAL_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_SWITCH_TO_LATERAL_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Vista superior.
        /// </summary>
        public static string TOOLTIP_SWITCH_TO_TOP_VIEW {
            get {
                return ResourceManager.GetString("TOOLTIP_SWITCH_TO_TOP_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Zoom a dar extensión.
        /// </summary>
        public static string TOOLTIP_ZOOM_EXTENTS {
            get {
                return ResourceManager.GetString("TOOLTIP_ZOOM_EXTENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Zoom interno.
        /// </summary>
        public static string TOOLTIP_ZOOM_IN {
            get {
                return ResourceManager.GetString("TOOLTIP_ZOOM_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Zoom externo.
        /// </summary>
        public static string TOOLTIP_ZOOM_OUT {
            get {
                return ResourceManager.GetString("TOOLTIP_ZOOM_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ventana de zoom.
        /// </summary>
        public static string TOOLTIP_ZOOM_WINDOW {
            get {
                return ResourceManager.GetString("TOOLTIP_ZOOM_WINDOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No.
        /// </summary>
        public static string TXT_BOOLNO {
            get {
                return ResourceManager.GetString("TXT_BOOLNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Sí.
        /// </summary>
        public static string TXT_BOOLYES {
            get {
                return ResourceManager.GetString("TXT_BOOLYES", resourceCulture);
            }
        }
    }
}
