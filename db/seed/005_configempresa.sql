-- The company's mail settings (no establishment: they serve every establishment), aimed at the SMTP stand-in (stubs/Smtp).
INSERT INTO configempresa (idempresa, codestablecimiento, correoorigen, passcorreoorigen, correodestino, servidormail, portmail)
VALUES (1, NULL, 'caja@enterprise.local', 'enterprise-smtp', 'gerencia@enterprise.local', '127.0.0.1', 2525);
