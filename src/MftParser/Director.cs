using System.Collections.Generic;

namespace MftParser
{
    // Класс, отвечающий за методы построения классов.
    // Этот класс нужен для разделения ответственностей между классами.

    // DIRECTOR УПРАВЛЯЕТ ВСЕМИ ДЕПАРТАМЕНТАМИ!!!
    // Синглтон.
    internal class Director
    {
        private static Director instance;
        private MftHeaderBuilder mftHeaderBuilder;
        private MftRecordBuilder mftRecordBuilder;
        private MftAttributeHeaderBuilder mftAttributeHeaderBuilder;
        private MftAttributeBuilder mftAttributeBuilder;
        // Словарь в котором будут хранится построители тел.
        private Dictionary<AttributeType, MftAttributeBodyBuilder> bodyBuilders;
        private DataRunListBuilder dataRunListBuilder;

        /// <summary>
        /// Created on first access and reused afterwards, so every caller shares the same builders.
        /// </summary>
        public static Director Instance
        {
            get
            {
                if (instance == null)
                    instance = new Director();
                return instance;
            }
        }

        /// <summary>
        /// Each builder property returns the object held by this single instance, so repeated calls
        /// give the same builder.
        /// </summary>
        public MftHeaderBuilder HeaderBuilder
        {
            get { return mftHeaderBuilder; }
        }

        public MftRecordBuilder RecordBuilder
        {
            get { return mftRecordBuilder; }
        }

        public MftAttributeHeaderBuilder AttributeHeaderBuilder
        {
            get { return mftAttributeHeaderBuilder; }
        }

        public MftAttributeBuilder AttributeBuilder
        {
            get { return mftAttributeBuilder; }
        }

        public DataRunListBuilder DataRunsBuilder
        {
            get { return dataRunListBuilder; }
        }
    }

    // Построители частей MFT записи, которыми управляет Director.
    internal class MftHeaderBuilder
    {
    }

    internal class MftRecordBuilder
    {
    }

    internal class MftAttributeHeaderBuilder
    {
    }

    internal class MftAttributeBuilder
    {
    }

    internal class MftAttributeBodyBuilder
    {
    }

    internal class DataRunListBuilder
    {
    }

    // Тип атрибута MFT записи.
    internal enum AttributeType
    {
    }
}
