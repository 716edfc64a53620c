using System.Collections.Generic;

namespace WPFLibrary.Model
{
    /// <summary>
    /// Dialogus erőforrás reprezentáció
    /// </summary>
    internal class DialogResourceItem
    {
        /// <summary>
        /// Angol nyelvű név
        /// </summary>
        public string English{ get; set; }
        /// <summary>
        /// Olasz nyelvű név
        /// </summary>
        public string Italian{ get; set; }
        /// <summary>
        /// Spanyol nyelvű név
        /// </summary>
        public string Spanish{ get; set; }
        /// <summary>
        /// Magyar nyelvű név
        /// </summary>
        public string Hungarian{ get; set; }
        /// <summary>
        /// Német nyelvű név
        /// </summary>
        public string German { get; set; }
        /// <summary>
        /// Cseh nyelvű név
        /// </summary>
        public string Czech { get; set; }
        /// <summary>
        /// Lengyel nyelvű név
        /// </summary>
        public string Polish { get; set; }
        /// <summary>
        /// Koreai nyelvű név
        /// </summary>
        public string Korean { get; set; }
        /// <summary>
        /// Francia nyelvű név
        /// </summary>
        public string French { get; set; }
    }

    /// <summary>
    /// Statikus fordítási könyvtár
    /// </summary>
    internal static partial class DialogResources
    {
        /// <summary>
        /// Fordítások
        /// </summary>
        public static List<DialogResourceItem> dialogResourceItems = new List<DialogResourceItem>
        {
            new DialogResourceItem { Hungarian = "Színtáblák", Italian = "Tabelle Colore", Spanish = "Tablas de colores", English = "Colour tables", German = "Farbtabellen", Czech = "Palety barev", Polish = "Palety kolorów", Korean = "색상표", French="Tables de couleurs" },
            new DialogResourceItem { Hungarian = "Referencia", Italian = "Riferimento", Spanish = "Referencia", English = "Reference", German = "Vorschau", Czech = "Reference", Polish = "Referencyjny", Korean="참조", French="Référence" },
            new DialogResourceItem { Hungarian = "Régi", Italian = "Vecchio", Spanish = "Viejo", English = "Old", German = "Alt", Czech = "Původní", Polish = "Stary", Korean= "오래된", French="Ancien"},
            new DialogResourceItem { Hungarian = "Új", Italian = "Nuovo", Spanish = "Nuevo", English = "New", German = "Neu", Czech = "Nová", Polish = "Nowy", Korean= "새로운", French="Nouveau"},
            new DialogResourceItem { Hungarian = "Komponensek", Italian = "Componente", Spanish = "Componente", English = "Components", German = "Farbkanäle", Czech = "Prvky", Polish = "Komponenty", Korean = "구성요소", French="Composants"},
            new DialogResourceItem { Hungarian = "Név", Italian = "Nome", Spanish = "Nombre", English = "Name", German = "Name", Czech = "Název", Polish = "Nazwa", Korean = "이름", French="Nom"},
            new DialogResourceItem { Hungarian = "Mégse", Italian = "Annulla", Spanish = "Cancelar", English = "Cancel", German = "Abbrechen", Czech = "Storno", Polish = "Anuluj", Korean = "취소", French="Annuler"},
            new DialogResourceItem { Hungarian = "Fólia", Italian = "Layer", Spanish = "Capa", English = "Layer", German = "Folie", Czech = "Hladina", Polish = "Warstwa", Korean = "레이어", French="DuCalque"}
        };

    }


}
